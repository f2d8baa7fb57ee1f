using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ExcelDataReader;
using MiniExcelLibs;
using Xunit;

namespace FruitandVegetablePOSproject.Tests
{
    public class SharedPiecesTests
    {
        [Fact]
        public void SchemaTakesEveryTablesWriters()
        {
            TestSupport.FreshDatabase();
            Assert.Equal(1, TestSupport.Rows("select * from settings").Rows.Count);

            Assert.Equal(1, DatabaseProvider.CategoryInsert("Fruit", 1));
            Assert.Equal(1, DatabaseProvider.BaseUnitInsert("Kg", 1));
            Assert.Equal(1, DatabaseProvider.AreaInsert("Market", 1));
            Assert.Equal(1, DatabaseProvider.AppsettingInsertUpdate("City", "Me", "India", "INR", "123", "400001", "State", "Shop", "S1", "S2", "Sub", "1", "T", "B", "Thanks", "GST1", "1"));
            Assert.Equal(1, DatabaseProvider.insertDataVPA(DateTime.Now, "Main", "shop@upi", "Shop", "upi://pay?pa=<vpa>"));
            string[] inserts =
            {
                "insert into pincode values ('400001', 1)",
                "INSERT INTO vendor VALUES ('Vend','9','Addr', 1)",
                "insert into customer values ('Cust', '98', 'Addr', 'City', 'State', '400001', 'Loc', 'No', 1)",
                "INSERT INTO product VALUES (1, 1, 1, '', 'Apple Red', 'no', 120, 100, 'Apple', 5, '0', 1, 1, 101)",
                "INSERT INTO sale VALUES (0, 126, '2026-01-01', 120, 6, 0, 1, 1, '98', 'Market', '400001', 'Invoice1.txt', 'No', 'Cust', 'Home', 'Cash')",
                "INSERT INTO saleproduct VALUES (1, 'Apple Red', 'Kg', 101, 'Fruit', 'Apple', 120, 1, 0, 6, 120, 120, 1, 1, '')",
                "insert into purchase values (1, 100, '2026-01-01', 1, 'P1')",
                "insert into purchaseproduct values (1, 1, 'Apple Red', 'Apple', 100, 1, 100, 101, 'Kg', 1, 1)",
                "insert into openstock values (5, 5, 'Apple', 1, 101)",
                "insert into receipt values ('2026-01-01','Cust',1,50,'Cash','','','',1)",
            };
            foreach (string sql in inserts)
            {
                Assert.Equal(1, DatabaseProvider.ExecuteReader(sql));
            }

            DatabaseProvider.CreateLedgerEntry(101, "Apple", 2, "Purchase", 1, "1", "Plus");
            DatabaseProvider.CreateCustLedgerEntry(1, "Cust", 126, "Sell", "1", "Minus", "Cash");
            Assert.Equal("7", TestSupport.Rows("select prclose_bal from ladger").Rows[0][0].ToString());
            Assert.Equal("7", TestSupport.Rows("select osclosing_bal from openstock where ospr_id = 101").Rows[0][0].ToString());
            Assert.Equal("-126", TestSupport.Rows("select custclosing_bal from custbalance where custid = 1").Rows[0][0].ToString());
        }

        [Fact]
        public void FailingStatementIsLogged()
        {
            TestSupport.FreshDatabase();
            var before = Directory.Exists(Path.Combine(TestSupport.Dir, "Log"))
                ? Directory.GetFiles(Path.Combine(TestSupport.Dir, "Log")).Sum(f => new FileInfo(f).Length) : 0;
            Assert.Equal(0, DatabaseProvider.ExecuteReader("insert into category values ('only one value')"));
            var logs = Directory.GetFiles(Path.Combine(TestSupport.Dir, "Log"));
            Assert.True(logs.Sum(f => new FileInfo(f).Length) > before);
            Assert.Contains(logs, f => File.ReadAllText(f).Contains("SQLiteException"));
        }

        [Fact]
        public void WorkbooksAreReadWithAndWithoutHeaderRow()
        {
            string path = Path.Combine(Path.GetTempPath(), "pos-read-test.xlsx");
            var rows = new List<Dictionary<string, object>>
            {
                new Dictionary<string, object> { { "Category", "Fruit" }, { "Note", 1 } },
                new Dictionary<string, object> { { "Category", "Leafy" }, { "Note", 2 } },
            };
            MiniExcel.SaveAs(path, rows, true, "Sheet1", ExcelType.UNKNOWN, null, true);

            var dt = Global.f.ReadExcelToDataTable(path);
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("Fruit", dt.Rows[0][0].ToString());
            Assert.Equal("Category", dt.Columns[0].ColumnName);
            Assert.Null(Global.f.ReadExcelToDataTable(path + ".missing"));

            using (var stream = File.OpenRead(path))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                var ds = reader.AsDataSet(new ExcelDataSetConfiguration
                {
                    ConfigureDataTable = _ => new ExcelDataTableConfiguration { UseHeaderRow = false }
                });
                var sheet = ds.Tables["Sheet1"];
                Assert.Equal(3, sheet.Rows.Count);
                Assert.Equal("Category", sheet.Rows[0][0].ToString());
                Assert.Equal("Leafy", sheet.Rows[2][0].ToString());
            }
        }
    }
}
