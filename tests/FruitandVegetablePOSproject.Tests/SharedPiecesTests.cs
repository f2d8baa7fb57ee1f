using System;
using System.IO;
using System.Linq;
using Xunit;

namespace FruitandVegetablePOSproject.Tests
{
    public class SharedPiecesTests
    {
        [Fact]
        public void FailingStatementIsLogged()
        {
            TestSupport.FreshDatabase();
            // Log files may exist from earlier tests, so their total size is taken first and
            // growth is checked.
            var before = Directory.Exists(Path.Combine(TestSupport.Dir, "Log"))
                ? Directory.GetFiles(Path.Combine(TestSupport.Dir, "Log")).Sum(f => new FileInfo(f).Length) : 0;
            // A failing statement returns 0 rather than throwing.
            Assert.Equal(0, DatabaseProvider.ExecuteNonQuery("insert into category values ('only one value')"));
            var logs = Directory.GetFiles(Path.Combine(TestSupport.Dir, "Log"));
            Assert.True(logs.Sum(f => new FileInfo(f).Length) > before);
            Assert.Contains(logs, f => File.ReadAllText(f).Contains("SQLiteException"));
        }
    }
}
