using System;
using System.Configuration;
using System.Data;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using log4net;

namespace cyrenix
{
    /// <summary>
    /// Shared helpers: the customer display on the DISPPORT serial port, the amount check of
    /// the deposit and payment screens, and the id combo columns of the correction screens.
    /// </summary>
    public class CM_util
    {
        private static readonly ILog logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Shows text on the customer display: 20 half-width characters a line, so characters 21
        /// to 40 are the second line. An empty DISPPORT means no display. A display fault must not
        /// stop a sale, so errors are only logged.
        /// </summary>
        public void DispSet(string text)
        {
            string port = ConfigurationManager.AppSettings["DISPPORT"];
            if (port == null || port.Length == 0)
            {
                return;
            }
            try
            {
                using (SerialPort sp = new SerialPort(port, 9600, Parity.None, 8, StopBits.One))
                {
                    // Half-width katakana are one byte each in Shift_JIS.
                    sp.Encoding = Encoding.GetEncoding("shift_jis");
                    sp.Open();
                    // 0x0C (FF) clears the display and puts the cursor at the top left; the text
                    // then fills line 1 and runs on to line 2.
                    sp.Write("\f" + text);
                    sp.Close();
                }
            }
            catch (Exception ex)
            {
                logger.Debug(ex.ToString());
            }
        }

        /// <summary>
        /// Whether an amount text such as "12,000" holds an amount above zero.
        /// </summary>
        public bool chek_nyu_shutu(string text)
        {
            int kingaku;
            return int.TryParse(text.Replace(",", ""), out kingaku) && kingaku > 0;
        }

        /// <summary>
        /// Makes a grid's combo column, fed by a DataTable through ValueMember and DisplayMember,
        /// hold ids and show their names under Mono, whose column maps neither way by itself: it
        /// shows the id, starts an edit on the first item and keeps the picked name as the value.
        /// Call it before the rows are put in.
        /// </summary>
        public static void comboIdColumn(DataGridView grid)
        {
            // Mono makes the binding context at the first combo edit, ending that edit with
            // "System.Data.DataRowView" as the value.
            grid.BindingContext = new BindingContext();
            grid.CellFormatting += new DataGridViewCellFormattingEventHandler(comboCellFormatting);
            grid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(comboEditingControlShowing);
            grid.CellEndEdit += new DataGridViewCellEventHandler(comboCellEndEdit);
        }

        /// <summary>The first row of the column's table whose member holds value, or null.</summary>
        private static DataRow comboRow(DataGridViewComboBoxColumn column, string member, object value)
        {
            foreach (DataRow row in ((DataTable)column.DataSource).Rows)
            {
                if (Convert.ToString(row[member]) == Convert.ToString(value))
                {
                    return row;
                }
            }
            return null;
        }

        private static void comboCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewComboBoxColumn column = ((DataGridView)sender).Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            DataRow row = column == null ? null : comboRow(column, column.ValueMember, e.Value);
            if (row != null)
            {
                e.Value = row[column.DisplayMember];
                e.FormattingApplied = true;
            }
        }

        private static void comboEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewCell cell = ((DataGridView)sender).CurrentCell;
            ComboBox combo = e.Control as ComboBox;
            if (combo != null)
            {
                combo.SelectedIndex = combo.FindStringExact(Convert.ToString(cell.FormattedValue));
                // Mono reads the picked name back with the converter of the value's own type,
                // which fails for a number.
                cell.Value = Convert.ToString(cell.Value);
            }
        }

        private static void comboCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = ((DataGridView)sender)[e.ColumnIndex, e.RowIndex];
            DataGridViewComboBoxColumn column = cell.OwningColumn as DataGridViewComboBoxColumn;
            DataRow row = column == null ? null : comboRow(column, column.DisplayMember, cell.Value);
            if (row != null)
            {
                cell.Value = row[column.ValueMember];
            }
        }
    }
}
