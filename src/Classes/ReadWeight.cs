using System;
using System.IO.Ports;


namespace FruitandVegetablePOSproject.Classes
{
    /// <summary>
    /// Loads the scale's port settings once when constructed, then streams readings into the
    /// checkout form until that form raises its stop flag or the port fails.
    /// </summary>
    public class ReadWeight
    {
        int i, j;
        string[] str = new string[10]; int x;
        System.IO.Ports.SerialPort comSerial = new System.IO.Ports.SerialPort();
        string line, wstr;
        string comPort, parityName, stopBitsName, handshakeName;
        float weight;
        int baudRate, databit, digits, consread;
        bool first;


        public ReadWeight()
        {
            try
            {
                // A failed settings query is reported, not left as a port with no settings.
                DatabaseProvider.ThrowErrors = true;
                // Only the first settings row is used. An empty column leaves its field at the
                // default (null text, zero number), and null text falls back to the enum defaults
                // below.
                System.Data.DataTable dt = DatabaseProvider.Select("select * from settings");
                if (dt != null && dt.Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(dt.Rows[0]["comport"].ToString()))
                    {
                        comPort = dt.Rows[0]["comport"].ToString();
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["baudrate"].ToString()))
                    {
                        baudRate = Convert.ToInt32(dt.Rows[0]["baudrate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["parity"].ToString()))
                    {
                        parityName = dt.Rows[0]["parity"].ToString();
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["databits"].ToString()))
                    {
                        databit = Convert.ToInt32(dt.Rows[0]["databits"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["stopbits"].ToString()))
                    {
                        stopBitsName = dt.Rows[0]["stopbits"].ToString();
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["handshake"].ToString()))
                    {
                        handshakeName = dt.Rows[0]["handshake"].ToString();
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["consread"].ToString()))
                    {
                        consread = Convert.ToInt32(dt.Rows[0]["consread"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["digits"].ToString()))
                    {
                        digits = Convert.ToInt32(dt.Rows[0]["digits"].ToString());
                    }
                }
                first = true;

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                DatabaseProvider.ThrowErrors = false;
            }
        }


        public void ReadScaleData()
        {
            try
            {
                comSerial = new SerialPort
                {
                    PortName = comPort,
                    BaudRate = baudRate,
                    Parity = GetParity(parityName),
                    DataBits = databit,
                    StopBits = GetStopBits(stopBitsName),
                    Handshake = GetHandshake(handshakeName),
                    DtrEnable = true,
                    RtsEnable = true,
                    NewLine = "\r",
                    // A silent scale ends each wait after half a second, so the stop flag is still
                    // checked.
                    ReadTimeout = 500
                };

                comSerial.Open();

                line = "";
                i = 0;

                while (true)
                {
                    try
                    {
                        line = comSerial.ReadLine();
                        // The scale's value is divided by 1000 to give kilograms, so "1250"
                        // becomes 1.25.
                        weight = (float)(Convert.ToDouble(line) / 1000);

                        Global.f.AutoWeight = weight;
                    }
                    catch (Exception ex) when (ex is TimeoutException || ex is FormatException || ex is OverflowException)
                    {
                        // No line in time, or a line that is not a number. A failing port throws
                        // anything else, which ends the loop through the catch below. Mono reads a
                        // port that has gone as empty lines; asking for its waiting bytes throws.
                        _ = comSerial.BytesToRead;
                    }

                    // The stop flag is checked after every line and every timeout.
                    if (Global.f.RFlag == true)
                    {
                        comSerial.Close(); return;
                    }
                }
            }
            catch (Exception ex)
            {
                // A port that failed gives no weight, so the till asks for it by hand instead of
                // keeping the last reading.
                Global.f.AutoWeight = 0;
                // Close has its own try, so a second failure while closing does not escape this
                // method.
                try { comSerial.Close(); } catch { }
            }
        }

        private Parity GetParity(string parity)
        {
            // Enum.TryParse takes a member name or a number, and any other text gives None.
            return Enum.TryParse(parity, out Parity parr) ? parr : Parity.None;
        }

        private StopBits GetStopBits(string stopBits)
        {
            return Enum.TryParse(stopBits, out StopBits stopBitsResult) ? stopBitsResult : StopBits.One;
        }

        private Handshake GetHandshake(string handshake)
        {
            return Enum.TryParse(handshake, out Handshake handshakeResult) ? handshakeResult : Handshake.None;
        }
    }
}
