// Stand-in for Microsoft Excel automation (Microsoft.Office.Interop.Excel), which needs Excel itself.
// Only the members the income list's export (nyumeisai) calls. A workbook keeps the cells it is given,
// and SaveAs writes them to the named file as tab-separated UTF-8 text, one line per sheet row
// (not an Excel file, whatever its name says). Number formats are kept but not written.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate { xlWBATWorksheet = -4167 }

    public enum XlFileFormat { xlWorkbookNormal = -4143 }

    public enum XlSaveAsAccessMode { xlNoChange = 1 }

    public class Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public bool DisplayAlerts { get; set; }

        public Workbooks Workbooks { get { return workbooks; } }

        public void Quit()
        {
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        /// <summary>A book made from xlWBATWorksheet has one worksheet.</summary>
        public Workbook Add(object Template)
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        private readonly Sheets sheets = new Sheets();

        public Sheets Worksheets { get { return sheets; } }

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            Worksheet sheet = (Worksheet)sheets[1];
            StringBuilder text = new StringBuilder();
            for (int r = 1; r <= sheet.RowCount; r++)
            {
                string[] line = new string[sheet.ColumnCount];
                for (int c = 1; c <= sheet.ColumnCount; c++)
                {
                    line[c - 1] = Convert.ToString(sheet.Get(r, c));
                }
                text.Append(string.Join("\t", line)).Append("\n");
            }
            File.WriteAllText((string)Filename, text.ToString(), Encoding.UTF8);
        }

        /// <summary>Closing with SaveChanges true saves to Filename again, as Excel does.</summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            if (true.Equals(SaveChanges))
            {
                SaveAs(Filename, XlFileFormat.xlWorkbookNormal, null, null, null, null,
                    XlSaveAsAccessMode.xlNoChange, null, null, null, null, null);
            }
        }
    }

    public class Sheets
    {
        private readonly List<Worksheet> list = new List<Worksheet> { new Worksheet() };

        /// <summary>Sheets are counted from 1.</summary>
        public object this[object Index]
        {
            get { return list[(int)Index - 1]; }
        }
    }

    public class Worksheet
    {
        private readonly Dictionary<long, object> values = new Dictionary<long, object>();

        public string Name { get; set; }

        /// <summary>All cells of the sheet; Cells[1, 1] is the top left one.</summary>
        public Range Cells { get { return new Range(this, 1, 1); } }

        internal int RowCount { get; private set; }

        internal int ColumnCount { get; private set; }

        internal object Get(int row, int column)
        {
            object value;
            values.TryGetValue((long)row << 32 | (uint)column, out value);
            return value;
        }

        internal void Set(int row, int column, object value)
        {
            values[(long)row << 32 | (uint)column] = value;
            RowCount = Math.Max(RowCount, row);
            ColumnCount = Math.Max(ColumnCount, column);
        }
    }

    public class Range
    {
        private readonly Worksheet sheet;
        private readonly int row;
        private readonly int column;

        internal Range(Worksheet sheet, int row, int column)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
        }

        /// <summary>The cell RowIndex rows down and ColumnIndex columns right, counted from 1.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(sheet, row + (int)RowIndex - 1, column + (int)ColumnIndex - 1); }
        }

        public object Value2
        {
            get { return sheet.Get(row, column); }
            set { sheet.Set(row, column, value); }
        }

        public object NumberFormatLocal { get; set; }
    }
}
