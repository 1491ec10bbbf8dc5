using System.Windows.Forms;

namespace EmbeddedCreations
{
    /// <summary>
    /// ListView whose columns the user cannot resize while LockColumnSize is set, so that columns
    /// kept at width 0 (ids) stay hidden.
    /// </summary>
    public class myListView : ListView
    {
        public bool LockColumnSize { get; set; }

        protected override void OnColumnWidthChanging(ColumnWidthChangingEventArgs e)
        {
            if (LockColumnSize)
            {
                e.Cancel = true;
                e.NewWidth = Columns[e.ColumnIndex].Width;
            }
            base.OnColumnWidthChanging(e);
        }
    }
}
