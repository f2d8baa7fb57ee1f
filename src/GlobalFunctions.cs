using System.Data;
using System.IO;
using System.Threading;
using ExcelDataReader;

namespace FruitandVegetablePOSproject
{
    /// <summary>
    /// The instance behind Global.f: settings loaded at start (settings, payment, appsetting and
    /// the customer display row) and the helpers the screens share.
    /// </summary>
    public class GlobalFunctions
    {
        // appsetting (DatabaseProvider.LoadAppSetting)
        public string printStyle = "1";
        public string shopName = "";
        public string gst = "";
        public string phone = "";
        public string address = "";

        // TraySettingTbl (DatabaseProvider.LoadTray)
        public bool trayActive;
        public bool trayOneItem;
        public string trayCashier = "";
        public string trayFootermsg = "";
        public string trayFooterwebsite = "";
        public string trayUrl = "";
        public int trayWelcome;
        public Thread ShowWelcomeThread;

        // settings
        public int MyRStyleId;
        public int MyLStyleId;
        public int PrintPaperSize;

        // payment
        public string GPayType = "";
        public string GApiURL = "";
        public string GApiKey = "";
        public string GMerId = "";
        public string GPOSId = "";
        public string GKioskurl = "";
        public string GKioskkey = "";
        public string GKioskUname = "";
        public string GKioskPosname = "";

        // scale reader thread
        public bool RFlag;
        public Thread thrWeight;
        public float AutoWeight;

        public string MSCatName = "";
        public int GSellId;
        public string GCustMob = "";

        /// <summary>
        /// Strips the thousands separators of "N2" text, so that it can be parsed or written
        /// into SQL as a number.
        /// </summary>
        public string Rep(string s)
        {
            return s.Replace(",", "");
        }

        /// <summary>
        /// Reads the first sheet of a workbook; its first row is the header. Returns null when
        /// the file cannot be read.
        /// </summary>
        public DataTable ReadExcelToDataTable(string path)
        {
            try
            {
                using (var stream = File.Open(path, FileMode.Open, FileAccess.Read))
                using (var reader = ExcelReaderFactory.CreateReader(stream))
                {
                    var result = reader.AsDataSet(new ExcelDataSetConfiguration
                    {
                        ConfigureDataTable = (_) => new ExcelDataTableConfiguration { UseHeaderRow = true }
                    });
                    return result.Tables.Count > 0 ? result.Tables[0] : null;
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
