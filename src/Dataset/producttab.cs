using System.Data;

namespace FruitandVegetablePOSproject.Dataset
{
    /// <summary>Typed DataSet the barcode label reports read: the table product, one record a label.</summary>
    public class producttab : DataSet
    {
        public producttab()
        {
            DataSetName = "producttab";
            Tables.Add(product);
        }

        public productDataTable product { get; } = new productDataTable();

        public class productDataTable : DataTable
        {
            public productDataTable() : base("product")
            {
                Columns.Add("prdshortname", typeof(string));
                Columns.Add("prdretailprice", typeof(string));
                Columns.Add("prdid", typeof(string));
            }
        }
    }
}
