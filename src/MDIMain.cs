/*
 * Acts as the application's MDI shell: the constructor makes the window a maximized MDI container,
 * and the Load handler copies the first row of the settings and payment tables into Global.f,
 * shows either the register or the unregister menu, opens the sell entry screen and starts a
 * thread running Global.objReadWeight.ReadScaleData. Most menu handlers route through ShowForm,
 * which keeps one child per Global field and rebuilds it once disposed. The style handlers write
 * the chosen id to the settings table and to Global.f, then refresh whichever of the purchase and
 * sell entry screens has a window. Shutdown depends on the shutdownArmed flag, which
 * CloseApplication clears before calling Close so the nested FormClosing does not repeat the
 * shutdown.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using FruitandVegetablePOSproject.Classes;

namespace FruitandVegetablePOSproject.Forms
{
    public partial class MDIMain
    {
        public MDIMain()
        {
            InitializeComponent();
            // Must be set before any child gets MdiParent = this, because WinForms throws
            // ArgumentException when a child is parented to a form that is not an MDI container.
            this.IsMdiContainer = true;
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// MDIMain load event. Initialises settings, loads the POS screen,
        /// and starts the scale reading thread.
        /// </summary>
        private void MDIMain_Load(object sender, EventArgs e)
        {
            try
            {
                // Armed before anything that can throw, so closing the window after a failed load
                // still runs CloseApplication.
                shutdownArmed = true;
                // Both style ids default to 1 and keep that value when the settings query returns
                // null or no rows.
                Global.f.MyRStyleId = 1;
                Global.f.MyLStyleId = 1;

                DatabaseProvider.CreateTableTraySetting();

                DataTable objset = DatabaseProvider.Select("select * from settings");
                if (objset != null && objset.Rows.Count > 0)
                {
                    // Only row 0 is read; a null column gives an empty string, Convert.ToInt32
                    // then throws FormatException, and the catch below skips the payment read,
                    // menu toggle, sell entry and scale thread.
                    Global.f.MyRStyleId = Convert.ToInt32(objset.Rows[0]["rstyleid"].ToString());
                    Global.f.MyLStyleId = Convert.ToInt32(objset.Rows[0]["lstyleid"].ToString());
                    Global.f.PrintPaperSize = Convert.ToInt32(objset.Rows[0]["receiptsize"].ToString());
                }

                DataTable objpay = DatabaseProvider.Select("select * from payment");
                if (objpay != null && objpay.Rows.Count > 0)
                {
                    // Only the first payment row is used; DBNull.ToString() yields an empty
                    // string, so a null column becomes "" rather than null.
                    Global.f.GPayType = objpay.Rows[0]["paytype"].ToString();
                    Global.f.GApiURL = objpay.Rows[0]["apiurl"].ToString();
                    Global.f.GApiKey = objpay.Rows[0]["apikey"].ToString();
                    Global.f.GMerId = objpay.Rows[0]["merchantid"].ToString();
                    Global.f.GPOSId = objpay.Rows[0]["posid"].ToString();
                    Global.f.GKioskurl = objpay.Rows[0]["kioskapi"].ToString();
                    Global.f.GKioskkey = objpay.Rows[0]["kioskkey"].ToString();
                    Global.f.GKioskUname = objpay.Rows[0]["kioskuname"].ToString();
                    Global.f.GKioskPosname = objpay.Rows[0]["kioskposname"].ToString();
                }

                // Exactly one of the Register and UnRegister menus is visible after this branch.
                if (Global.isRegisteredUser)
                {
                    mnuregister.Visible = false;
                    mnuunregister.Visible = true;
                }
                else
                {
                    mnuregister.Visible = true;
                    mnuunregister.Visible = false;
                }

                // Opening the sell entry screen through ShowForm stores the instance in
                // Global.MSellEntry, so the Sell > Entry menu later reuses it instead of creating
                // a second one.
                ShowForm(ref Global.MSellEntry, () => new SellEntry());

                // RFlag is cleared before the thread starts; CloseApplication later sets it to
                // true.
                Global.f.RFlag = false;
                Global.objReadWeight = new ReadWeight();
                // A Thread created this way is a foreground thread by default, so the process does
                // not end until ReadScaleData returns, even after Application.Exit.
                Global.f.thrWeight = new Thread(Global.objReadWeight.ReadScaleData);
                Global.f.thrWeight.Start();
            }
            catch (Exception ex)
            {
                // Any failure during load is only reported; the shell stays open with whatever
                // steps completed before the exception.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Form closing event handler.
        /// </summary>
        private void MDIMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing also fires for the Close() call inside CloseApplication; by then the
            // flag is false, so that nested call does nothing.
            if (shutdownArmed)
            {
                CloseApplication();
            }
        }

        private void CloseApplication()
        {
            if (shutdownArmed)
            {
                // Clearing the flag first prevents recursion. Trace: Exit click sets it true,
                // CloseApplication sets it false and RFlag true, Close raises FormClosing, which
                // sees false and returns.
                shutdownArmed = false;
                Global.f.RFlag = true;
                Close();
                // Application.Exit closes all open forms and stops the message loops; ExitThread
                // then ends the loop on the calling thread.
                Application.Exit();
                Application.ExitThread();
            }
        }

        /// <summary>
        /// Generic helper to show a child MDI form.
        /// </summary>
        private void ShowForm<T>(ref T form, Func<T> creator) where T : Form
        {
            // Three cases: a live instance is re-parented and brought forward, a disposed instance
            // is replaced by creator(), and a null field is filled by creator(). Because form is
            // passed by ref, a new instance is written back into the caller's Global field.
            if (form != null)
            {
                // existing instance
                if (!form.IsDisposed)
                {
                    // MdiParent and Maximized are reapplied to an existing instance as well, so a
                    // child the user restored or minimized comes back maximized inside this
                    // window.
                    form.MdiParent = this;
                    form.WindowState = FormWindowState.Maximized;
                    form.Show();
                    // Raises this window's MdiChildActivate even when the form is already the
                    // active child.
                    form.Activate();
                    // Returning here stops a live form from being rebuilt, which would discard
                    // whatever the user had entered in it.
                    return;
                }

                // instance was disposed - rebuild
                form = creator();
                form.MdiParent = this;
                form.WindowState = FormWindowState.Maximized;
                form.Show();
            }
            else
            {
                form = creator();
                form.MdiParent = this;
                form.WindowState = FormWindowState.Maximized;
                form.Show();
            }
        }

        private void mnuarea_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.MArea, () => new AreaMaster());
        }

        private void mnucategory_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.MCategory, () => new CategoryMaster());
        }

        private void mnupincode_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.MPincode, () => new PincodeMaster());
        }

        private void mnuappsetting_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.SApplication, () => new ApplicationSetting());
        }

        private void mnuvendor_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.MVendor, () => new VendorMaster());
        }

        private void mnucustomer_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.MCustomer, () => new CustomerMaster());
        }

        private void mnusellentry_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.MSellEntry, () => new SellEntry());
        }

        private void mnuproduct_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.MProduct, () => new ProductMaster());
        }

        private void mnubaseunit_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.MbaseUnit, () => new BaseUnitMaster());
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Re-arming makes sure the menu Exit always runs the full shutdown, even after the
            // flag has been cleared.
            shutdownArmed = true;
            CloseApplication();
        }

        private void mnupurchaseentry_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.MPurEntry, () => new PurchaseEntry());
        }

        private void mnuopeningstock_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.OpenStock, () => new OpeningStock());
        }

        private void mnustockadjust_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.StockManage, () => new StockAdjustment());
        }

        private void mnupurchasedisplay_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.MPurDisplay, () => new PurchaseDisplay());
        }

        private void mnuladgerreport_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.RLadger, () => new LadgerReport());
        }

        private void mnusalessummary_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.RSalesSummary, () => new SalesSummary());
        }

        private void mnusalesbydate_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.RSalesByDate, () => new SalesByDate());
        }

        private void mnusalebyprod_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.RSalesProduct, () => new SalesByProducts());
        }

        private void mnusalebycat_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.RSalesCategory, () => new SalesByCategories());
        }

        private void mnutodatcatsale_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.RTodaySalesCategory, () => new TodaySaleByCat());
        }

        private void mnutodayprodsale_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.RTodaySalesProduct, () => new TodaySaleByProd());
        }

        private void mnuitemseq_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.MItemSequence, () => new ItemSequence());
        }

        private void mnustyle1_Click(object sender, EventArgs e)
        {
            // The update has no WHERE clause, so it changes every settings row; Load reads only
            // the first row back.
            DatabaseProvider.ExecuteNonQuery("update settings set rstyleid=1", null);
            Global.f.MyRStyleId = 1;

            // Each refresh has its own try so a failure on the purchase screen does not stop the
            // sell screen refresh. If Global.MPurEntry is null, reading IsHandleCreated throws and
            // the empty catch skips it silently.
            try
            {
                // IsHandleCreated is false for a form whose window was never created or was
                // destroyed, so only screens with an existing window call FillItems.
                if (Global.MPurEntry.IsHandleCreated)
                {
                    Global.MPurEntry.FillItems();
                }
            }
            catch (Exception ex)
            {
            }

            try
            {
                if (Global.MSellEntry.IsHandleCreated)
                {
                    Global.MSellEntry.FillItems();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void mnustyle2_Click(object sender, EventArgs e)
        {
            // Same sequence as Style 1 with id 2: persist, update Global.f, then refresh both
            // entry screens independently.
            DatabaseProvider.ExecuteNonQuery("update settings set rstyleid=2", null);
            Global.f.MyRStyleId = 2;

            try
            {
                if (Global.MPurEntry.IsHandleCreated)
                {
                    Global.MPurEntry.FillItems();
                }
            }
            catch (Exception ex)
            {
            }

            try
            {
                if (Global.MSellEntry.IsHandleCreated)
                {
                    Global.MSellEntry.FillItems();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void mnustyle3_Click(object sender, EventArgs e)
        {
            // Same sequence with id 3; the database write happens before the in-memory value, so a
            // thrown update leaves Global.f unchanged.
            DatabaseProvider.ExecuteNonQuery("update settings set rstyleid=3", null);
            Global.f.MyRStyleId = 3;

            try
            {
                if (Global.MPurEntry.IsHandleCreated)
                {
                    Global.MPurEntry.FillItems();
                }
            }
            catch (Exception ex)
            {
            }

            try
            {
                if (Global.MSellEntry.IsHandleCreated)
                {
                    Global.MSellEntry.FillItems();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void mnuprintcom_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.PrintCom, () => new PrintComSetting());
        }

        private void mnustylel1_Click(object sender, EventArgs e)
        {
            // Left-side styles update lstyleid and call the left-style methods rather than
            // FillItems; the right-side id is left untouched.
            DatabaseProvider.ExecuteNonQuery("update settings set lstyleid=1", null);
            Global.f.MyLStyleId = 1;

            try
            {
                if (Global.MPurEntry.IsHandleCreated)
                {
                    Global.MPurEntry.PurchaseLeftStyle();
                }
            }
            catch (Exception ex)
            {
            }

            try
            {
                if (Global.MSellEntry.IsHandleCreated)
                {
                    Global.MSellEntry.SellLeftStyle();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void mnustylel2_Click(object sender, EventArgs e)
        {
            // Same as left Style 1 with id 2; null or windowless screens are skipped through the
            // empty catches.
            DatabaseProvider.ExecuteNonQuery("update settings set lstyleid=2", null);
            Global.f.MyLStyleId = 2;

            try
            {
                if (Global.MPurEntry.IsHandleCreated)
                {
                    Global.MPurEntry.PurchaseLeftStyle();
                }
            }
            catch (Exception ex)
            {
            }

            try
            {
                if (Global.MSellEntry.IsHandleCreated)
                {
                    Global.MSellEntry.SellLeftStyle();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void mnudatabasesetting_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.DatabaseSetting, () => new ManageDatabase());
        }

        private void mnueditprice_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.EditProductPrice, () => new EditPrice());
        }

        private void mnudeletedata_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.DeleteRecords, () => new DeleteData());
        }

        private void mnusalebycust_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.RSalesCustomer, () => new SaleByCust());
        }

        private void mnureceipt_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.CustReceipt, () => new Receipt());
        }

        private void mnucustbal_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.CustBalance, () => new CustBalanceLedger());
        }

        private void mnusellreport_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.MSellDisplay, () => new SellDisplay());
        }

        private void mnuregister_Click(object sender, EventArgs e)
        {
            // Hide does not raise FormClosing, so the shell, its MDI children and the scale thread
            // stay alive while Global.Dia1 is shown.
            Global.Dia1.Show();
            this.Hide();
        }

        private void mnuunregister_Click(object sender, EventArgs e)
        {
            // Hides the shell in the same way as Register, but shows Global.Dia2 instead.
            Global.Dia2.Show();
            this.Hide();
        }

        private void mnupayment_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.MPayment, () => new PaymentGateway());
        }

        private void displaySettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowForm(ref Global.traySetting, () => new TraySetting());
        }
    }
}
