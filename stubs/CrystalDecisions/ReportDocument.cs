// Stand-in for Crystal Reports (CrystalDecisions.CrystalReports.Engine and .Shared), a Windows-only
// report renderer that no registry serves: only the members the program calls. A report names the
// tables it reads and the fields of its details section, laid out in a number of columns (as a
// label report is); SetDataSource gives a table its rows; CrystalReportViewer shows them.
using System.Collections.Generic;
using System.Data;

namespace CrystalDecisions.Shared
{
    /// <summary>A printer paper size; other values are the printer's own raw paper kinds.</summary>
    public enum PaperSize
    {
        DefaultPaperSize = 0
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Table
    {
        internal DataTable Data;

        public void SetDataSource(DataTable dataTable)
        {
            Data = dataTable;
        }
    }

    public class Tables
    {
        readonly Dictionary<string, Table> tables = new Dictionary<string, Table>();

        internal void Add(string name) => tables[name] = new Table();

        public Table this[string name] => tables[name];
    }

    public class Database
    {
        public Tables Tables { get; } = new Tables();
    }

    public class PrintOptions
    {
        public CrystalDecisions.Shared.PaperSize PaperSize { get; set; }
    }

    public class ReportDocument
    {
        public Database Database { get; } = new Database();
        public PrintOptions PrintOptions { get; } = new PrintOptions();

        /// <summary>The table the details section runs over, its fields, and how many records a row holds.</summary>
        internal readonly string DetailsTable;
        internal readonly string[] DetailsFields;
        internal readonly int DetailsColumns;

        protected ReportDocument(string table, int columns, params string[] fields)
        {
            Database.Tables.Add(table);
            DetailsTable = table;
            DetailsColumns = columns;
            DetailsFields = fields;
        }
    }
}
