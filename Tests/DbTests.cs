using System;
using System.Linq;
using System.Windows.Forms;
using cyrenix;
using Xunit;

public class DbTests
{
    // A master screen saves through its own handler; opening it again shows the saved row.
    [Fact]
    public void NyukinMasterSavesAndReadsBack()
    {
        TestEnv.NewDb();
        var form = new nyukin_master_kanri();
        TestEnv.Call(form, "nyukin_master_kanri_Load", form, EventArgs.Empty);
        var grid = TestEnv.Get<DataGridView>(form, "dataGridView1");
        TestEnv.Call(form, "line_add_Click", form, EventArgs.Empty);
        grid.Rows[grid.RowCount - 1].Cells[3].Value = "売上金";
        TestEnv.Answer(DialogResult.Yes);
        TestEnv.Call(form, "dbsave_Click", form, EventArgs.Empty);

        var again = new nyukin_master_kanri();
        TestEnv.Call(again, "nyukin_master_kanri_Load", again, EventArgs.Empty);
        grid = TestEnv.Get<DataGridView>(again, "dataGridView1");
        Assert.Equal(3, grid.RowCount);
        Assert.Equal("釣銭", grid.Rows[1].Cells[3].Value);
        Assert.Equal("売上金", grid.Rows[2].Cells[3].Value);
        Assert.Equal("2", grid.Rows[2].Cells[0].Value);
    }

    // The first cash count of a round has no row yet: it is inserted, and read back on reopening.
    [Fact]
    public void KinsyuFirstCountSavesAndReadsBack()
    {
        TestEnv.NewDb();
        var form = new kinsyu_sub("20240105", 1);
        TestEnv.Call(form, "kinsyu_sub_Load", form, EventArgs.Empty);
        TestEnv.Get<Control>(form, "mny_1000").Text = "3";
        TestEnv.Call(form, "enter_btn_Click", form, EventArgs.Empty);

        var again = new kinsyu_sub("20240105", 1);
        TestEnv.Call(again, "kinsyu_sub_Load", again, EventArgs.Empty);
        Assert.Equal("3", TestEnv.Get<Control>(again, "mny_1000").Text);
        Assert.Equal("3000", again.getsoukei());
    }

    // Saving a master screen keeps the rows that other shops hold in the same table.
    [Theory]
    [InlineData(typeof(nyukin_master_kanri), "nyukin_master_kanri_Load", "M_NYUKIN_HOUHOU")]
    [InlineData(typeof(shukin_master_kanri), "shukin_master_kanri_Load", "M_SHUKIN_HOUHOU")]
    [InlineData(typeof(seisan_kanri), "seikyuu_kanri_Load", "M_SEISAN_HOUHOU")]
    [InlineData(typeof(kamoku_master), "kamoku_master_Load", "M_KAMOKU")]
    public void MasterSaveKeepsOtherShopsRows(Type type, string load, string table)
    {
        TestEnv.NewDb();
        TestEnv.Db("INSERT INTO " + table + " (id, company_code, shop_code, name) VALUES (5, '0001', '0002', '他店')");
        var form = (Form)Activator.CreateInstance(type);
        TestEnv.Call(form, load, form, EventArgs.Empty);
        TestEnv.Answer(DialogResult.Yes);
        TestEnv.Call(form, "dbsave_Click", form, EventArgs.Empty);

        Assert.Equal("他店", TestEnv.Db("SELECT name FROM " + table + " WHERE shop_code = '0002'"));
    }

    // A line added in 科目登録 below a loaded account gets an id of its own.
    [Fact]
    public void AddedAccountGetsAnIdOfItsOwn()
    {
        TestEnv.NewDb();
        TestEnv.Db("INSERT INTO M_KAMOKU VALUES (2, '0001', '0001', '売上高', '4000', '0', '', '0')");
        var form = new kamoku_master();
        TestEnv.Call(form, "kamoku_master_Load", form, EventArgs.Empty);
        TestEnv.Call(form, "line_add_Click", form, EventArgs.Empty);
        TestEnv.Get<DataGridView>(form, "dataGridView1").Rows[1].Cells[3].Value = "雑収入";
        TestEnv.Answer(DialogResult.Yes);
        TestEnv.Call(form, "dbsave_Click", form, EventArgs.Empty);

        Assert.Equal("2,3", TestEnv.Db("SELECT group_concat(id) FROM (SELECT id FROM M_KAMOKU ORDER BY id)"));
    }

    // A settlement method marked 未使用 (del_flg '1', as 精算項目 saves it) is not listed for account links.
    [Fact]
    public void AccountLinksLeaveOutUnusedSettlementMethods()
    {
        TestEnv.NewDb();
        TestEnv.Db("INSERT INTO M_SEISAN_HOUHOU VALUES (2, '0001', '0001', '旧券', '', '1', '0', '0', '1')");
        var form = new kamoku_cross();
        TestEnv.Call(form, "kamoku_cross_Load", form, EventArgs.Empty);

        var grid = TestEnv.Get<DataGridView>(form, "dataGridView1");
        Assert.Equal(new object[] { "釣銭", "仕入", "現金" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[4].Value).ToArray());
    }

    // 精算項目's add-line buttons work beside the "(新規)" row: each adds a line of its kind, and
    // settlement lines stop at six, loaded ones included.
    [Fact]
    public void SettlementAddLineButtonsAddLinesUpToSix()
    {
        TestEnv.NewDb();
        TestEnv.Db("INSERT INTO M_SEISAN_HOUHOU VALUES (2, '0001', '0001', '券A', '', '1', '0', '0', '0'),"
            + " (3, '0001', '0001', '券B', '', '1', '0', '0', '0'), (4, '0001', '0001', '券C', '', '1', '0', '0', '0'),"
            + " (5, '0001', '0001', '券D', '', '1', '0', '0', '0')");
        var form = new seisan_kanri();
        TestEnv.Call(form, "seikyuu_kanri_Load", form, EventArgs.Empty);
        TestEnv.Call(form, "line_add_Click", form, EventArgs.Empty);
        TestEnv.Call(form, "line_add_Click", form, EventArgs.Empty);
        TestEnv.Call(form, "line_add2_Click", form, EventArgs.Empty);

        var grid = TestEnv.Get<DataGridView>(form, "dataGridView1");
        Assert.Equal(8, grid.RowCount);
        Assert.Equal(new object[] { 1, 0, 0, 1 }, new[] { grid[5, 6].Value, grid[6, 6].Value, grid[5, 7].Value, grid[6, 7].Value });
    }
}
