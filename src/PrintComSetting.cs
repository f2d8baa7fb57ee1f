/*
 * Loads and saves the receipt width and the scale's serial-port settings in the settings table.
 * Load fills the parity, stop-bit, handshake and port lists, then selects the stored values. Save
 * checks every number before it writes anything, then updates the row. Only the receipt width is
 * pushed into Global.f at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;

namespace FruitandVegetablePOSproject.Forms
{
    /// <summary>
    /// Setting › Printer and Com Port Setting: the receipt width (2, 3 or 4 inches) and the
    /// scale's serial port, kept in the single settings row. ReadWeight reads the port settings
    /// once, when the main window starts its reader; the receipt width applies at once.
    /// </summary>
    public partial class PrintComSetting : Form
    {
        public PrintComSetting()
        {
            InitializeComponent();
        }

        private void PrintComSetting_Load(object sender, EventArgs e)
        {
            try
            {
                // The lists hold the enum names ReadWeight parses back with Enum.TryParse.
                cmbparity.Items.AddRange(Enum.GetNames(typeof(Parity)));
                cmbstopbits.Items.AddRange(Enum.GetNames(typeof(StopBits)));
                cmbhandshake.Items.AddRange(Enum.GetNames(typeof(Handshake)));
                // Only ports present now are listed, but cmbcomport is not a DropDownList, so a
                // stored port that is absent still shows as text.
                cmbcomport.Items.AddRange(SerialPort.GetPortNames());

                DataTable dt = DatabaseProvider.Select("select * from settings");
                // With no settings row, every field keeps its designer default.
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow r = dt.Rows[0];
                    cmbreceiptsize.Text = r["receiptsize"].ToString();
                    cmbcomport.Text = r["comport"].ToString();
                    cmbbaudrate.Text = r["baudrate"].ToString();
                    cmbparity.Text = r["parity"].ToString();
                    cmbdatabits.Text = r["databits"].ToString();
                    cmbstopbits.Text = r["stopbits"].ToString();
                    cmbhandshake.Text = r["handshake"].ToString();
                    txtconsread.Text = r["consread"].ToString();
                    txtdigits.Text = r["digits"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error in Load", MessageBoxButtons.OK);
            }
        }

        private void cmdsave_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 throws on a non-numeric entry, so nothing is written then.
                int receiptsize = Convert.ToInt32(cmbreceiptsize.Text);
                // The update has no where clause, so it changes every settings row; if the table
                // is empty, nothing is stored. Convert.ToInt32 also throws on an empty box, so no
                // save happens then.
                DatabaseProvider.ExecuteNonQuery("update settings set receiptsize=@receiptsize, comport=@comport, baudrate=@baudrate, parity=@parity, databits=@databits, stopbits=@stopbits, handshake=@handshake, consread=@consread, digits=@digits",
                    new Dictionary<string, object>
                    {
                        { "@receiptsize", receiptsize },
                        { "@comport", cmbcomport.Text.Trim() },
                        { "@baudrate", Convert.ToInt32(cmbbaudrate.Text) },
                        { "@parity", cmbparity.Text },
                        { "@databits", Convert.ToInt32(cmbdatabits.Text) },
                        { "@stopbits", cmbstopbits.Text },
                        { "@handshake", cmbhandshake.Text },
                        { "@consread", Convert.ToInt32(txtconsread.Text) },
                        { "@digits", Convert.ToInt32(txtdigits.Text) }
                    });
                // Set only after the update succeeds, so the width in memory matches the stored
                // one.
                Global.f.PrintPaperSize = receiptsize;
                MessageBox.Show("Record Saved. The com port settings apply at the next start.", "Printer and Com Port Setting", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Save Error", MessageBoxButtons.OK);
            }
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
