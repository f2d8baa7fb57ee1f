using System;
using System.Windows.Forms;

namespace FruitandVegetablePOSproject.Forms
{
    public partial class MDIMain : Form
    {
        private bool shutdownArmed = false;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        internal ToolStripMenuItem mnuunregister;
        internal ToolStripMenuItem mnusellentry;
        internal ToolStripMenuItem mnueditprice;
        internal ToolStripMenuItem mnuitemseq;
        internal ToolStripMenuItem mnupurchase;
        internal ToolStripMenuItem mnupurchaseentry;
        internal ToolStripMenuItem mnuopeningstock;
        internal ToolStripMenuItem mnustockadjust;
        internal ToolStripMenuItem mnureceipt;
        internal ToolStripMenuItem mnureports;
        internal ToolStripMenuItem mnusellreport;
        internal ToolStripMenuItem mnupurchasedisplay;
        internal ToolStripMenuItem mnuladgerreport;
        internal ToolStripMenuItem mnucustbal;
        internal ToolStripMenuItem mnusalessummary;
        internal ToolStripMenuItem mnusalesbydate;
        internal ToolStripMenuItem mnutodatcatsale;
        internal ToolStripMenuItem mnutodayprodsale;
        internal ToolStripMenuItem mnusalebycat;
        internal ToolStripMenuItem mnusalebyprod;
        internal ToolStripMenuItem mnusalebycust;
        internal ToolStripMenuItem mnuregister;
        internal ToolStripMenuItem mnusell;
        internal ToolStripMenuItem ExitToolStripMenuItem;
        internal ToolStripMenuItem mnupayment;
        internal StatusStrip StatusStrip;
        internal ToolStripStatusLabel ToolStripStatusLabel;
        internal System.Windows.Forms.ToolTip ToolTip;
        internal MenuStrip MenuStrip1;
        internal ToolStripMenuItem mnumaster;
        internal ToolStripMenuItem mnucategory;
        internal ToolStripMenuItem mnuproduct;
        internal ToolStripMenuItem mnucustomer;
        internal ToolStripMenuItem mnuvendor;
        internal ToolStripMenuItem mnubaseunit;
        internal ToolStripMenuItem mnuarea;
        internal ToolStripMenuItem mnupincode;
        internal ToolStripMenuItem mnusetting;
        internal ToolStripMenuItem mnuappsetting;
        internal ToolStripMenuItem mnustyler;
        internal ToolStripMenuItem mnustyle1;
        internal ToolStripMenuItem mnustyle2;
        internal ToolStripMenuItem mnustyle3;
        internal ToolStripMenuItem mnustylel;
        internal ToolStripMenuItem mnustylel1;
        internal ToolStripMenuItem mnustylel2;
        internal ToolStripMenuItem mnuprintcom;
        internal ToolStripMenuItem mnudatabasesetting;
        internal ToolStripMenuItem mnudeletedata;
        internal ToolStripMenuItem displaySettingToolStripMenuItem;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIMain));
            mnuunregister = new ToolStripMenuItem();
            mnusellentry = new ToolStripMenuItem();
            mnueditprice = new ToolStripMenuItem();
            mnuitemseq = new ToolStripMenuItem();
            mnupurchase = new ToolStripMenuItem();
            mnupurchaseentry = new ToolStripMenuItem();
            mnuopeningstock = new ToolStripMenuItem();
            mnustockadjust = new ToolStripMenuItem();
            mnureceipt = new ToolStripMenuItem();
            mnureports = new ToolStripMenuItem();
            mnusellreport = new ToolStripMenuItem();
            mnupurchasedisplay = new ToolStripMenuItem();
            mnuladgerreport = new ToolStripMenuItem();
            mnucustbal = new ToolStripMenuItem();
            mnusalessummary = new ToolStripMenuItem();
            mnusalesbydate = new ToolStripMenuItem();
            mnutodatcatsale = new ToolStripMenuItem();
            mnutodayprodsale = new ToolStripMenuItem();
            mnusalebycat = new ToolStripMenuItem();
            mnusalebyprod = new ToolStripMenuItem();
            mnusalebycust = new ToolStripMenuItem();
            mnuregister = new ToolStripMenuItem();
            mnusell = new ToolStripMenuItem();
            ExitToolStripMenuItem = new ToolStripMenuItem();
            mnupayment = new ToolStripMenuItem();
            StatusStrip = new StatusStrip();
            ToolStripStatusLabel = new ToolStripStatusLabel();
            ToolTip = new System.Windows.Forms.ToolTip(components);
            MenuStrip1 = new MenuStrip();
            mnumaster = new ToolStripMenuItem();
            mnucategory = new ToolStripMenuItem();
            mnuproduct = new ToolStripMenuItem();
            mnucustomer = new ToolStripMenuItem();
            mnuvendor = new ToolStripMenuItem();
            mnubaseunit = new ToolStripMenuItem();
            mnuarea = new ToolStripMenuItem();
            mnupincode = new ToolStripMenuItem();
            mnusetting = new ToolStripMenuItem();
            mnuappsetting = new ToolStripMenuItem();
            mnustyler = new ToolStripMenuItem();
            mnustyle1 = new ToolStripMenuItem();
            mnustyle2 = new ToolStripMenuItem();
            mnustyle3 = new ToolStripMenuItem();
            mnustylel = new ToolStripMenuItem();
            mnustylel1 = new ToolStripMenuItem();
            mnustylel2 = new ToolStripMenuItem();
            mnuprintcom = new ToolStripMenuItem();
            mnudatabasesetting = new ToolStripMenuItem();
            mnudeletedata = new ToolStripMenuItem();
            displaySettingToolStripMenuItem = new ToolStripMenuItem();
            StatusStrip.SuspendLayout();
            MenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // mnuunregister
            // 
            mnuunregister.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            mnuunregister.ForeColor = System.Drawing.Color.DarkBlue;
            mnuunregister.Name = "mnuunregister";
            mnuunregister.Size = new System.Drawing.Size(88, 20);
            mnuunregister.Text = "UnRegister";
            mnuunregister.Click += new EventHandler(mnuunregister_Click);
            // 
            // mnusellentry
            // 
            mnusellentry.ForeColor = System.Drawing.Color.DarkBlue;
            mnusellentry.Name = "mnusellentry";
            mnusellentry.Size = new System.Drawing.Size(168, 22);
            mnusellentry.Text = "Entry";
            mnusellentry.Click += new EventHandler(mnusellentry_Click);
            // 
            // mnueditprice
            // 
            mnueditprice.ForeColor = System.Drawing.Color.DarkBlue;
            mnueditprice.Name = "mnueditprice";
            mnueditprice.Size = new System.Drawing.Size(168, 22);
            mnueditprice.Text = "Edit Items Price";
            mnueditprice.Click += new EventHandler(mnueditprice_Click);
            // 
            // mnuitemseq
            // 
            mnuitemseq.ForeColor = System.Drawing.Color.DarkBlue;
            mnuitemseq.Name = "mnuitemseq";
            mnuitemseq.Size = new System.Drawing.Size(168, 22);
            mnuitemseq.Text = "Item Sequence";
            mnuitemseq.Click += new EventHandler(mnuitemseq_Click);
            // 
            // mnupurchase
            // 
            mnupurchase.DropDownItems.AddRange(new ToolStripItem[] { mnupurchaseentry, mnuopeningstock, mnustockadjust });
            mnupurchase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            mnupurchase.ForeColor = System.Drawing.Color.DarkBlue;
            mnupurchase.Name = "mnupurchase";
            mnupurchase.Size = new System.Drawing.Size(77, 20);
            mnupurchase.Text = "Purchase";
            // 
            // mnupurchaseentry
            // 
            mnupurchaseentry.ForeColor = System.Drawing.Color.DarkBlue;
            mnupurchaseentry.Name = "mnupurchaseentry";
            mnupurchaseentry.Size = new System.Drawing.Size(179, 22);
            mnupurchaseentry.Text = "Entry";
            mnupurchaseentry.Click += new EventHandler(mnupurchaseentry_Click);
            // 
            // mnuopeningstock
            // 
            mnuopeningstock.ForeColor = System.Drawing.Color.DarkBlue;
            mnuopeningstock.Name = "mnuopeningstock";
            mnuopeningstock.Size = new System.Drawing.Size(179, 22);
            mnuopeningstock.Text = "Opening Stock";
            mnuopeningstock.Click += new EventHandler(mnuopeningstock_Click);
            // 
            // mnustockadjust
            // 
            mnustockadjust.ForeColor = System.Drawing.Color.DarkBlue;
            mnustockadjust.Name = "mnustockadjust";
            mnustockadjust.Size = new System.Drawing.Size(179, 22);
            mnustockadjust.Text = "Stock Adjustment";
            mnustockadjust.Click += new EventHandler(mnustockadjust_Click);
            // 
            // mnureceipt
            // 
            mnureceipt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            mnureceipt.ForeColor = System.Drawing.Color.DarkBlue;
            mnureceipt.Name = "mnureceipt";
            mnureceipt.Size = new System.Drawing.Size(67, 20);
            mnureceipt.Text = "Receipt";
            mnureceipt.Click += new EventHandler(mnureceipt_Click);
            // 
            // mnureports
            // 
            mnureports.DropDownItems.AddRange(new ToolStripItem[] { mnusellreport, mnupurchasedisplay, mnuladgerreport, mnucustbal, mnusalessummary, mnusalesbydate, mnutodatcatsale, mnutodayprodsale, mnusalebycat, mnusalebyprod, mnusalebycust });
            mnureports.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            mnureports.ForeColor = System.Drawing.Color.DarkBlue;
            mnureports.Name = "mnureports";
            mnureports.Size = new System.Drawing.Size(68, 20);
            mnureports.Text = "Reports";
            // 
            // mnusellreport
            // 
            mnusellreport.ForeColor = System.Drawing.Color.DarkBlue;
            mnusellreport.Name = "mnusellreport";
            mnusellreport.Size = new System.Drawing.Size(276, 22);
            mnusellreport.Text = "Sell Report";
            mnusellreport.Click += new EventHandler(mnusellreport_Click);
            // 
            // mnupurchasedisplay
            // 
            mnupurchasedisplay.ForeColor = System.Drawing.Color.DarkBlue;
            mnupurchasedisplay.Name = "mnupurchasedisplay";
            mnupurchasedisplay.Size = new System.Drawing.Size(276, 22);
            mnupurchasedisplay.Text = "Purchase Report";
            mnupurchasedisplay.Click += new EventHandler(mnupurchasedisplay_Click);
            // 
            // mnuladgerreport
            // 
            mnuladgerreport.ForeColor = System.Drawing.Color.DarkBlue;
            mnuladgerreport.Name = "mnuladgerreport";
            mnuladgerreport.Size = new System.Drawing.Size(276, 22);
            mnuladgerreport.Text = "Item Ledger Report";
            mnuladgerreport.Click += new EventHandler(mnuladgerreport_Click);
            // 
            // mnucustbal
            // 
            mnucustbal.ForeColor = System.Drawing.Color.DarkBlue;
            mnucustbal.Name = "mnucustbal";
            mnucustbal.Size = new System.Drawing.Size(276, 22);
            mnucustbal.Text = "Customer Balance Ledger Report";
            mnucustbal.Click += new EventHandler(mnucustbal_Click);
            // 
            // mnusalessummary
            // 
            mnusalessummary.ForeColor = System.Drawing.Color.DarkBlue;
            mnusalessummary.Name = "mnusalessummary";
            mnusalessummary.Size = new System.Drawing.Size(276, 22);
            mnusalessummary.Text = "Sales Summary";
            mnusalessummary.Click += new EventHandler(mnusalessummary_Click);
            // 
            // mnusalesbydate
            // 
            mnusalesbydate.ForeColor = System.Drawing.Color.DarkBlue;
            mnusalesbydate.Name = "mnusalesbydate";
            mnusalesbydate.Size = new System.Drawing.Size(276, 22);
            mnusalesbydate.Text = "Sales Totals By Date";
            mnusalesbydate.Click += new EventHandler(mnusalesbydate_Click);
            // 
            // mnutodatcatsale
            // 
            mnutodatcatsale.ForeColor = System.Drawing.Color.DarkBlue;
            mnutodatcatsale.Name = "mnutodatcatsale";
            mnutodatcatsale.Size = new System.Drawing.Size(276, 22);
            mnutodatcatsale.Text = "Today Sales By Category";
            mnutodatcatsale.Click += new EventHandler(mnutodatcatsale_Click);
            // 
            // mnutodayprodsale
            // 
            mnutodayprodsale.ForeColor = System.Drawing.Color.DarkBlue;
            mnutodayprodsale.Name = "mnutodayprodsale";
            mnutodayprodsale.Size = new System.Drawing.Size(276, 22);
            mnutodayprodsale.Text = "Today Sales By Product";
            mnutodayprodsale.Click += new EventHandler(mnutodayprodsale_Click);
            // 
            // mnusalebycat
            // 
            mnusalebycat.ForeColor = System.Drawing.Color.DarkBlue;
            mnusalebycat.Name = "mnusalebycat";
            mnusalebycat.Size = new System.Drawing.Size(276, 22);
            mnusalebycat.Text = "Sales By Categories";
            mnusalebycat.Click += new EventHandler(mnusalebycat_Click);
            // 
            // mnusalebyprod
            // 
            mnusalebyprod.ForeColor = System.Drawing.Color.DarkBlue;
            mnusalebyprod.Name = "mnusalebyprod";
            mnusalebyprod.Size = new System.Drawing.Size(276, 22);
            mnusalebyprod.Text = "Sales By Products";
            mnusalebyprod.Click += new EventHandler(mnusalebyprod_Click);
            // 
            // mnusalebycust
            // 
            mnusalebycust.ForeColor = System.Drawing.Color.DarkBlue;
            mnusalebycust.Name = "mnusalebycust";
            mnusalebycust.Size = new System.Drawing.Size(276, 22);
            mnusalebycust.Text = "Sales By Customers";
            mnusalebycust.Click += new EventHandler(mnusalebycust_Click);
            // 
            // mnuregister
            // 
            mnuregister.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            mnuregister.ForeColor = System.Drawing.Color.DarkBlue;
            mnuregister.Name = "mnuregister";
            mnuregister.Size = new System.Drawing.Size(71, 20);
            mnuregister.Text = "Register";
            mnuregister.Click += new EventHandler(mnuregister_Click);
            // 
            // mnusell
            // 
            mnusell.DropDownItems.AddRange(new ToolStripItem[] { mnusellentry, mnueditprice, mnuitemseq });
            mnusell.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            mnusell.ForeColor = System.Drawing.Color.DarkBlue;
            mnusell.Name = "mnusell";
            mnusell.Size = new System.Drawing.Size(43, 20);
            mnusell.Text = "Sell";
            // 
            // ExitToolStripMenuItem
            // 
            ExitToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ExitToolStripMenuItem.ForeColor = System.Drawing.Color.DarkBlue;
            ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            ExitToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            ExitToolStripMenuItem.Text = "Exit";
            ExitToolStripMenuItem.Click += new EventHandler(ExitToolStripMenuItem_Click);
            // 
            // mnupayment
            // 
            mnupayment.ForeColor = System.Drawing.Color.DarkBlue;
            mnupayment.Name = "mnupayment";
            mnupayment.Size = new System.Drawing.Size(242, 22);
            mnupayment.Text = "Payment Gateway";
            mnupayment.Click += new EventHandler(mnupayment_Click);
            // 
            // StatusStrip
            // 
            StatusStrip.Items.AddRange(new ToolStripItem[] { ToolStripStatusLabel });
            StatusStrip.Location = new System.Drawing.Point(0, 463);
            StatusStrip.Name = "StatusStrip";
            StatusStrip.Size = new System.Drawing.Size(754, 22);
            StatusStrip.TabIndex = 10;
            StatusStrip.Text = "StatusStrip";
            // 
            // ToolStripStatusLabel
            // 
            ToolStripStatusLabel.Name = "ToolStripStatusLabel";
            ToolStripStatusLabel.Size = new System.Drawing.Size(39, 17);
            ToolStripStatusLabel.Text = "Status";
            // 
            // MenuStrip1
            // 
            MenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            MenuStrip1.Items.AddRange(new ToolStripItem[] { mnumaster, mnusetting, mnusell, mnupurchase, mnureceipt, mnureports, mnuregister, mnuunregister, ExitToolStripMenuItem });
            MenuStrip1.Location = new System.Drawing.Point(0, 0);
            MenuStrip1.Name = "MenuStrip1";
            MenuStrip1.Size = new System.Drawing.Size(754, 24);
            MenuStrip1.TabIndex = 11;
            MenuStrip1.Text = "MenuStrip1";
            // 
            // mnumaster
            // 
            mnumaster.DropDownItems.AddRange(new ToolStripItem[] { mnucategory, mnuproduct, mnucustomer, mnuvendor, mnubaseunit, mnuarea, mnupincode });
            mnumaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            mnumaster.ForeColor = System.Drawing.Color.DarkBlue;
            mnumaster.Name = "mnumaster";
            mnumaster.Size = new System.Drawing.Size(61, 20);
            mnumaster.Text = "Master";
            // 
            // mnucategory
            // 
            mnucategory.ForeColor = System.Drawing.Color.DarkBlue;
            mnucategory.Name = "mnucategory";
            mnucategory.Size = new System.Drawing.Size(178, 22);
            mnucategory.Text = "Category Master";
            mnucategory.Click += new EventHandler(mnucategory_Click);
            // 
            // mnuproduct
            // 
            mnuproduct.ForeColor = System.Drawing.Color.DarkBlue;
            mnuproduct.Name = "mnuproduct";
            mnuproduct.Size = new System.Drawing.Size(178, 22);
            mnuproduct.Text = "Item Master";
            mnuproduct.Click += new EventHandler(mnuproduct_Click);
            // 
            // mnucustomer
            // 
            mnucustomer.ForeColor = System.Drawing.Color.DarkBlue;
            mnucustomer.Name = "mnucustomer";
            mnucustomer.Size = new System.Drawing.Size(178, 22);
            mnucustomer.Text = "Customer Master";
            mnucustomer.Click += new EventHandler(mnucustomer_Click);
            // 
            // mnuvendor
            // 
            mnuvendor.ForeColor = System.Drawing.Color.DarkBlue;
            mnuvendor.Name = "mnuvendor";
            mnuvendor.Size = new System.Drawing.Size(178, 22);
            mnuvendor.Text = "Vendor Master";
            mnuvendor.Click += new EventHandler(mnuvendor_Click);
            // 
            // mnubaseunit
            // 
            mnubaseunit.ForeColor = System.Drawing.Color.DarkBlue;
            mnubaseunit.Name = "mnubaseunit";
            mnubaseunit.Size = new System.Drawing.Size(178, 22);
            mnubaseunit.Text = "Base Unit Master";
            mnubaseunit.Click += new EventHandler(mnubaseunit_Click);
            // 
            // mnuarea
            // 
            mnuarea.ForeColor = System.Drawing.Color.DarkBlue;
            mnuarea.Name = "mnuarea";
            mnuarea.Size = new System.Drawing.Size(178, 22);
            mnuarea.Text = "Area Master";
            mnuarea.Visible = false;
            mnuarea.Click += new EventHandler(mnuarea_Click);
            // 
            // mnupincode
            // 
            mnupincode.ForeColor = System.Drawing.Color.DarkBlue;
            mnupincode.Name = "mnupincode";
            mnupincode.Size = new System.Drawing.Size(178, 22);
            mnupincode.Text = "Pincode Master";
            mnupincode.Visible = false;
            mnupincode.Click += new EventHandler(mnupincode_Click);
            // 
            // mnusetting
            // 
            mnusetting.DropDownItems.AddRange(new ToolStripItem[] { mnuappsetting, mnustyler, mnustylel, mnuprintcom, mnudatabasesetting, mnudeletedata, mnupayment, displaySettingToolStripMenuItem });
            mnusetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            mnusetting.ForeColor = System.Drawing.Color.DarkBlue;
            mnusetting.Name = "mnusetting";
            mnusetting.Size = new System.Drawing.Size(61, 20);
            mnusetting.Text = "Setting";
            // 
            // mnuappsetting
            // 
            mnuappsetting.ForeColor = System.Drawing.Color.DarkBlue;
            mnuappsetting.Name = "mnuappsetting";
            mnuappsetting.Size = new System.Drawing.Size(242, 22);
            mnuappsetting.Text = "Application Setting";
            mnuappsetting.Click += new EventHandler(mnuappsetting_Click);
            // 
            // mnustyler
            // 
            mnustyler.DropDownItems.AddRange(new ToolStripItem[] { mnustyle1, mnustyle2, mnustyle3 });
            mnustyler.ForeColor = System.Drawing.Color.DarkBlue;
            mnustyler.Name = "mnustyler";
            mnustyler.Size = new System.Drawing.Size(242, 22);
            mnustyler.Text = "Select Style (Right)";
            // 
            // mnustyle1
            // 
            mnustyle1.CheckOnClick = true;
            mnustyle1.ForeColor = System.Drawing.Color.DarkBlue;
            mnustyle1.Name = "mnustyle1";
            mnustyle1.Size = new System.Drawing.Size(116, 22);
            mnustyle1.Text = "Style 1";
            mnustyle1.Click += new EventHandler(mnustyle1_Click);
            // 
            // mnustyle2
            // 
            mnustyle2.CheckOnClick = true;
            mnustyle2.ForeColor = System.Drawing.Color.DarkBlue;
            mnustyle2.Name = "mnustyle2";
            mnustyle2.Size = new System.Drawing.Size(116, 22);
            mnustyle2.Text = "Style 2";
            mnustyle2.Click += new EventHandler(mnustyle2_Click);
            // 
            // mnustyle3
            // 
            mnustyle3.CheckOnClick = true;
            mnustyle3.ForeColor = System.Drawing.Color.DarkBlue;
            mnustyle3.Name = "mnustyle3";
            mnustyle3.Size = new System.Drawing.Size(116, 22);
            mnustyle3.Text = "Style 3";
            mnustyle3.Click += new EventHandler(mnustyle3_Click);
            // 
            // mnustylel
            // 
            mnustylel.DropDownItems.AddRange(new ToolStripItem[] { mnustylel1, mnustylel2 });
            mnustylel.ForeColor = System.Drawing.Color.DarkBlue;
            mnustylel.Name = "mnustylel";
            mnustylel.Size = new System.Drawing.Size(242, 22);
            mnustylel.Text = "Select Style (Left)";
            // 
            // mnustylel1
            // 
            mnustylel1.CheckOnClick = true;
            mnustylel1.ForeColor = System.Drawing.Color.DarkBlue;
            mnustylel1.Name = "mnustylel1";
            mnustylel1.Size = new System.Drawing.Size(116, 22);
            mnustylel1.Text = "Style 1";
            mnustylel1.Click += new EventHandler(mnustylel1_Click);
            // 
            // mnustylel2
            // 
            mnustylel2.CheckOnClick = true;
            mnustylel2.ForeColor = System.Drawing.Color.DarkBlue;
            mnustylel2.Name = "mnustylel2";
            mnustylel2.Size = new System.Drawing.Size(116, 22);
            mnustylel2.Text = "Style 2";
            mnustylel2.Click += new EventHandler(mnustylel2_Click);
            // 
            // mnuprintcom
            // 
            mnuprintcom.ForeColor = System.Drawing.Color.DarkBlue;
            mnuprintcom.Name = "mnuprintcom";
            mnuprintcom.Size = new System.Drawing.Size(242, 22);
            mnuprintcom.Text = "Printer and Com Port Setting";
            mnuprintcom.Click += new EventHandler(mnuprintcom_Click);
            // 
            // mnudatabasesetting
            // 
            mnudatabasesetting.ForeColor = System.Drawing.Color.DarkBlue;
            mnudatabasesetting.Name = "mnudatabasesetting";
            mnudatabasesetting.Size = new System.Drawing.Size(242, 22);
            mnudatabasesetting.Text = "BackUp / Restore / Fresh";
            mnudatabasesetting.Click += new EventHandler(mnudatabasesetting_Click);
            // 
            // mnudeletedata
            // 
            mnudeletedata.ForeColor = System.Drawing.Color.DarkBlue;
            mnudeletedata.Name = "mnudeletedata";
            mnudeletedata.Size = new System.Drawing.Size(242, 22);
            mnudeletedata.Text = "Delete Data";
            mnudeletedata.Click += new EventHandler(mnudeletedata_Click);
            // 
            // displaySettingToolStripMenuItem
            // 
            displaySettingToolStripMenuItem.ForeColor = System.Drawing.Color.DarkBlue;
            displaySettingToolStripMenuItem.Name = "displaySettingToolStripMenuItem";
            displaySettingToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            displaySettingToolStripMenuItem.Text = "Display Setting";
            displaySettingToolStripMenuItem.Click += new EventHandler(displaySettingToolStripMenuItem_Click);
            // 
            // MDIMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Silver;
            ClientSize = new System.Drawing.Size(754, 485);
            Controls.Add(StatusStrip);
            Controls.Add(MenuStrip1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "MDIMain";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Fast Food POS";
            FormClosing += new FormClosingEventHandler(MDIMain_FormClosing);
            Load += new EventHandler(MDIMain_Load);
            StatusStrip.ResumeLayout(false);
            StatusStrip.PerformLayout();
            MenuStrip1.ResumeLayout(false);
            MenuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
