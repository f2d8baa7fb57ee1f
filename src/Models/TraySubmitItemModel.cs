/*
 * Plain data classes that make up one bill: a root with customer, bill, footer, store and totals
 * sections plus an array of line items. Amounts are doubles, while bill number, date and time are
 * strings.
 */
namespace FruitandVegetablePOSproject.Models
{
    /// <summary>
    /// The bill sent to the customer display (SubmitBill and print). Property names are the JSON
    /// names the display reads.
    /// </summary>
    public class TraySubmitItemModel
    {
        public TraySubmitItemCustomerinfoModel customerInfo { get; set; }
        public TraySubmitItemBillinfoModel billInfo { get; set; }
        public TraySubmitItemFooterModel footer { get; set; }
        public TraySubmitItemStoreinfoModel storeInfo { get; set; }
        public TraySubmitItemTotalsModel totals { get; set; }
        /// <summary>
        /// One entry per bill line; it stays null unless the caller assigns an array.
        /// </summary>
        public TraySubmitItemItemModel[] items { get; set; }
    }

    public class TraySubmitItemCustomerinfoModel
    {
        public string customerName { get; set; }
        public string customerPhone { get; set; }
    }

    public class TraySubmitItemBillinfoModel
    {
        public string billNo { get; set; }
        public string cashier { get; set; }
        /// <summary>
        /// Date and time are held as text, so their format is whatever the caller writes.
        /// </summary>
        public string date { get; set; }
        public string time { get; set; }
    }

    public class TraySubmitItemFooterModel
    {
        public string message { get; set; }
        public string website { get; set; }
    }

    public class TraySubmitItemStoreinfoModel
    {
        public string address { get; set; }
        public string gstin { get; set; }
        public string phone { get; set; }
        public string storeName { get; set; }
    }

    public class TraySubmitItemTotalsModel
    {
        public double amountPaid { get; set; }
        public double discount { get; set; }
        public double subTotal { get; set; }
        public double tax { get; set; }
        public double totalAmount { get; set; }
        public string paymentMethod { get; set; }
    }

    public class TraySubmitItemItemModel
    {
        public string itemName { get; set; }
        public double pricePerUnit { get; set; }
        public double quantity { get; set; }
        /// <summary>
        /// Only stored here; no code in these classes computes it from price and quantity.
        /// </summary>
        public double total { get; set; }
    }
}
