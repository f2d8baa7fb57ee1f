using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MiniExcelLibs;

namespace FruitandVegetablePOSproject.Forms
{
    /// <summary>
    /// The steps the date-range reports share with TodaySaleByCat and TodaySaleByProd: the currency
    /// from appsetting, money cells as "Rs 1,234.50", total labels as "1,234.50", and the Excel
    /// export to the desktop.
    /// </summary>
    internal static class ReportGrid
    {
        public static string Currency()
        {
            DataTable dt = DatabaseProvider.Select("select currency from appsetting");
            return dt != null && dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : null;
        }

        /// <summary>The bounds of a range as the yyyy-MM-dd text that payment_date and ladger_date hold.</summary>
        public static Dictionary<string, object> Range(DateTimePicker from, DateTimePicker to)
        {
            return new Dictionary<string, object>
            {
                { "@fromDate", from.Value.ToString("yyyy-MM-dd") },
                { "@toDate", to.Value.ToString("yyyy-MM-dd") }
            };
        }

        /// <summary>Adds one grid row per result row; columns from firstMoney on are amounts.</summary>
        public static void Fill(DataGridView grid, DataTable dt, int firstMoney, string curstr)
        {
            grid.Rows.Clear();
            foreach (DataRow r in dt.Rows)
            {
                int j = grid.Rows.Add();
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    grid.Rows[j].Cells[c].Value = c < firstMoney ? r[c].ToString()
                        : curstr + " " + Convert.ToDecimal(r[c] == DBNull.Value ? 0 : r[c]).ToString("N2");
                }
            }
        }

        /// <summary>Shows the columns of the one totals row in the labels, in order; no sales give 0.00.</summary>
        public static void Totals(DataTable dt, params Label[] labels)
        {
            for (int c = 0; c < labels.Length; c++)
            {
                object v = dt.Rows.Count > 0 ? dt.Rows[0][c] : DBNull.Value;
                labels[c].Text = Convert.ToDecimal(v == DBNull.Value ? 0 : v).ToString("N2");
            }
        }

        /// <summary>
        /// Saves the grid (headers as the header row) and then the totals, given as caption and
        /// value pairs under the first two columns, to baseName + d-M-yyyy (+ _1, _2 ...) .xlsx on
        /// the desktop, and returns the path.
        /// </summary>
        public static string Export(string baseName, DataGridView grid, params string[] totals)
        {
            string deskpath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            string str = baseName + DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;
            string filename = Path.Combine(deskpath, str + ".xlsx");
            for (int no = 1; File.Exists(filename); no++)
            {
                filename = Path.Combine(deskpath, str + "_" + no + ".xlsx");
            }

            var value = new List<Dictionary<string, object>>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                var dic = new Dictionary<string, object>();
                foreach (DataGridViewColumn col in grid.Columns)
                {
                    dic[col.HeaderText] = row.Cells[col.Index].Value?.ToString();
                }
                value.Add(dic);
            }
            for (int t = 0; t + 1 < totals.Length; t += 2)
            {
                var dic = new Dictionary<string, object>();
                foreach (DataGridViewColumn col in grid.Columns)
                {
                    dic[col.HeaderText] = col.Index == 0 ? totals[t] : col.Index == 1 ? totals[t + 1] : null;
                }
                value.Add(dic);
            }

            MiniExcel.SaveAs(filename, value, true, "Sheet1", ExcelType.UNKNOWN, null, false);
            MessageBox.Show("Excel exported to: " + filename, "Export Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return filename;
        }
    }
}
