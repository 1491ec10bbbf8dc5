using System;
using System.Configuration;
using System.IO.Ports;
using System.Text;
using log4net;

namespace cyrenix
{
    /// <summary>
    /// Shared helpers: the customer display on the DISPPORT serial port, and the amount check of
    /// the deposit and payment screens.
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
    }
}
