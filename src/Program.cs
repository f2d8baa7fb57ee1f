using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using FruitandVegetablePOSproject.Forms;

namespace FruitandVegetablePOSproject
{
    static class Program
    {
        /// <summary>
        /// Makes the folders the program writes to, opens (or creates) the database and runs the
        /// main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(Start());
        }

        /// <summary>
        /// Everything the start does before the main window runs: folders, database, shared
        /// state, the main window and the licence dialogs.
        /// </summary>
        internal static MDIMain Start()
        {
            MakeFolders();
            DatabaseProvider.CreateDatabase();
            Global.f = new GlobalFunctions();
            Global.mainform = new MDIMain();
            Global.Dia1 = new Register();
            Global.Dia2 = new UnRegister();
            return Global.mainform;
        }

        /// <summary>
        /// The folders under StartupPath, and the blank pictures the till shows when an item has
        /// none and after a payment.
        /// </summary>
        public static void MakeFolders()
        {
            foreach (string dir in new[] { "Data", "Log", "Invoice", "Receipt", "Purchase", "Images" })
            {
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, dir));
            }
            foreach (string name in new[] { "No Image.jpg", "No image.jpg", "PaymentSuccess.jpg", "PaymentFail.jpg" })
            {
                string file = Path.Combine(Application.StartupPath, "Images", name);
                if (!File.Exists(file))
                {
                    using (Bitmap blank = new Bitmap(200, 200))
                    {
                        using (Graphics g = Graphics.FromImage(blank))
                        {
                            g.Clear(Color.White);
                        }
                        blank.Save(file, ImageFormat.Jpeg);
                    }
                }
            }
        }
    }
}
