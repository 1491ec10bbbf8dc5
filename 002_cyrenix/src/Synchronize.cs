/*
 * Runs a synchronization by handing a SynchronizeSettings dialog the direction and date, showing
 * it modally, and returning how the user closed it.
 */
using System.Windows.Forms;
using log4net;

namespace cyrenix
{
    /// <summary>
    /// 同期化の向き：開店時のマスタダウンロードと、締め時の当日データアップロード。
    /// </summary>
    public enum SYNC_DIRECTION
    {
        DOWNLOAD_MASTER_DATA,
        UPLOAD_DATA
    }

    public delegate void AppendLog(string msg);
    public delegate void UpdateProgress(string msg, int percent);

    /// <summary>
    /// 本部サーバーとの同期化。同期化ダイアログ（SynchronizeSettings）を開いて実行する。
    /// </summary>
    public static class Synchronize
    {
        public static readonly ILog logger = LogManager.GetLogger(typeof(Synchronize));

        public static DialogResult sync(SYNC_DIRECTION direction, string date)
        {
            using (SynchronizeSettings ss = new SynchronizeSettings())
            {
                ss.direction = direction;
                ss.active_date = date;
                // The using block disposes the dialog as soon as ShowDialog returns, so callers
                // get only the DialogResult and never the form.
                return ss.ShowDialog();
            }
        }
    }
}
