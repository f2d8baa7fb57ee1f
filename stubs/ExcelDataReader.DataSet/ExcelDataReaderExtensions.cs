// Stand-in for the ExcelDataReader.DataSet package (not served here): only the members the
// program calls. It turns each sheet of an IExcelDataReader into a DataTable of a DataSet.
using System;
using System.Data;

namespace ExcelDataReader
{
    public class ExcelDataTableConfiguration
    {
        /// <summary>The first row of each sheet gives the column names and is not a data row.</summary>
        public bool UseHeaderRow { get; set; }
    }

    public class ExcelDataSetConfiguration
    {
        public Func<IExcelDataReader, ExcelDataTableConfiguration> ConfigureDataTable { get; set; }
    }

    public static class ExcelDataReaderExtensions
    {
        public static DataSet AsDataSet(this IExcelDataReader reader, ExcelDataSetConfiguration configuration = null)
        {
            var result = new DataSet();
            do
            {
                var config = configuration?.ConfigureDataTable?.Invoke(reader) ?? new ExcelDataTableConfiguration();
                var table = new DataTable(reader.Name);
                bool first = true;
                while (reader.Read())
                {
                    while (table.Columns.Count < reader.FieldCount)
                    {
                        table.Columns.Add(null, typeof(object));
                    }
                    if (first && config.UseHeaderRow)
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            string name = Convert.ToString(reader.GetValue(i));
                            if (!string.IsNullOrEmpty(name) && !table.Columns.Contains(name))
                            {
                                table.Columns[i].ColumnName = name;
                            }
                        }
                    }
                    else
                    {
                        var row = table.NewRow();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            row[i] = reader.GetValue(i) ?? DBNull.Value;
                        }
                        table.Rows.Add(row);
                    }
                    first = false;
                }
                result.Tables.Add(table);
            } while (reader.NextResult());
            return result;
        }
    }
}
