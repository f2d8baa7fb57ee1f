using System.Windows.Forms;
using FruitandVegetablePOSproject.Classes;
using FruitandVegetablePOSproject.Forms;

namespace FruitandVegetablePOSproject
{
    /// <summary>
    /// State shared by every screen. The forms are fields, because MDIMain.ShowForm takes them by
    /// ref and keeps one instance of each.
    /// </summary>
    public static partial class Global
    {
        public static GlobalFunctions f = new GlobalFunctions();

        public static MDIMain mainform;
        public static bool isRegisteredUser;
        public static Form Dia1;
        public static Form Dia2;
        public static ReadWeight objReadWeight;

        public static SellEntry MSellEntry;
        public static PurchaseEntry MPurEntry;
        public static SellDisplay MSellDisplay;

        public static PincodeMaster MPincode;
        public static CategoryMaster MCategory;
        public static VendorMaster MVendor;
        public static CustomerMaster MCustomer;
        public static ProductMaster MProduct;
        public static BaseUnitMaster MbaseUnit;
        public static OpeningStock OpenStock;
        public static StockAdjustment StockManage;
        public static PurchaseDisplay MPurDisplay;
        public static TodaySaleByCat RTodaySalesCategory;
        public static TodaySaleByProd RTodaySalesProduct;
        public static Receipt CustReceipt;
        public static CustBalanceLedger CustBalance;
        public static Sell_Entry_Edit MSellEdit;
        public static LadgerReport RLadger;
        public static SalesSummary RSalesSummary;
        public static SalesByDate RSalesByDate;
        public static SalesByCategories RSalesCategory;
        public static SalesByProducts RSalesProduct;
        public static SaleByCust RSalesCustomer;
        public static AreaMaster MArea;
        public static ApplicationSetting SApplication;
        public static EditPrice EditProductPrice;
        public static ItemSequence MItemSequence;
        public static ManageDatabase DatabaseSetting;
        public static DeleteData DeleteRecords;
        public static PrintComSetting PrintCom;
        public static PaymentGateway MPayment;
        public static TraySetting traySetting;
    }
}
