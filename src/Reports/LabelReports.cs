using CrystalDecisions.CrystalReports.Engine;

namespace FruitandVegetablePOSproject.Reports
{
    // Barcode label reports over producttab.product: the item's name, its code (the barcode)
    // and, where the label shows it, its price; five, three or two labels a row.

    /// <summary>Five labels a row: name, barcode, price.</summary>
    public class Label1 : ReportDocument
    {
        public Label1() : base("product", 5, "prdshortname", "prdid", "prdretailprice") { }
    }

    /// <summary>Five labels a row: name, barcode.</summary>
    public class Label5pname : ReportDocument
    {
        public Label5pname() : base("product", 5, "prdshortname", "prdid") { }
    }

    /// <summary>Three labels a row: name, barcode, price.</summary>
    public class Label3 : ReportDocument
    {
        public Label3() : base("product", 3, "prdshortname", "prdid", "prdretailprice") { }
    }

    /// <summary>Three labels a row: name, barcode.</summary>
    public class Label3pname : ReportDocument
    {
        public Label3pname() : base("product", 3, "prdshortname", "prdid") { }
    }

    /// <summary>Two 50 x 25 labels a row: name, barcode, price.</summary>
    public class Label5by25 : ReportDocument
    {
        public Label5by25() : base("product", 2, "prdshortname", "prdid", "prdretailprice") { }
    }

    /// <summary>Two 50 x 25 labels a row: name, barcode.</summary>
    public class Label5by25name : ReportDocument
    {
        public Label5by25name() : base("product", 2, "prdshortname", "prdid") { }
    }
}
