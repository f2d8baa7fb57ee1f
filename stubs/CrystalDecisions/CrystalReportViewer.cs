// Stand-in for Crystal Reports' viewer (CrystalDecisions.Windows.Forms): shows the records its
// report was given in a grid, one cell a record (its fields one a line), as many a row as the
// report's details section has columns.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            RowHeadersVisible = false,
            ColumnHeadersVisible = false,
            BackgroundColor = System.Drawing.Color.White,
        };
        object reportSource;

        public CrystalReportViewer()
        {
            grid.RowTemplate.Height = 64;
            grid.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            grid.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Controls.Add(grid);
        }

        public object ReportSource
        {
            get => reportSource;
            set
            {
                reportSource = value;
                // Any source that is not a ReportDocument, such as a report file path, which
                // Crystal Reports' viewer loads, leaves the grid empty here, and only the details
                // fields are shown, without the report's layout.
                Render(value as ReportDocument);
            }
        }

        void Render(ReportDocument report)
        {
            grid.Rows.Clear();
            grid.Columns.Clear();
            DataTable data = report?.Database.Tables[report.DetailsTable].Data;
            if (data == null)
            {
                return;
            }
            for (int c = 0; c < report.DetailsColumns; c++)
            {
                grid.Columns.Add("c" + c, "");
                grid.Columns[c].Width = 160;
            }
            var cells = data.Rows.Cast<DataRow>()
                .Select(row => string.Join(Environment.NewLine, report.DetailsFields.Select(f => Convert.ToString(row[f]))))
                .ToList();
            for (int i = 0; i < cells.Count; i += report.DetailsColumns)
            {
                grid.Rows.Add(cells.Skip(i).Take(report.DetailsColumns).ToArray<object>());
            }
        }
    }
}
