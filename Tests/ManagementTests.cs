using System;
using System.Configuration;
using System.Data.SQLite;
using System.Windows.Forms;
using cyrenix;
using Xunit;

/// <summary>
/// The management tab's maintenance and correction screens: what a screen saves is there when
/// it is opened again.
/// </summary>
public class ManagementTests
{
    /// <summary>Runs the form's Load handler, as showing it would.</summary>
    static T Open<T>(T form, string load) where T : Form
    {
        TestEnv.Call(form, load, form, EventArgs.Empty);
        return form;
    }

    /// <summary>Answers the next confirmation box with Yes, then calls the handler.</summary>
    static void Confirm(Form form, string handler)
    {
        TestEnv.Answer(DialogResult.Yes);
        TestEnv.Call(form, handler, form, EventArgs.Empty);
    }

    /// <summary>Ticks or unticks a checkbox cell through the grid's editing, as a click does.</summary>
    static void Tick(DataGridView grid, int row, int col, bool on)
    {
        grid.CurrentCell = grid.Rows[row].Cells[col];
        grid.BeginEdit(false);
        ((DataGridViewCheckBoxCell)grid.CurrentCell).EditingCellFormattedValue = on;
        grid.EndEdit();
    }

    /// <summary>Picks an item of a combo cell's list through the grid's editing, as a user does.</summary>
    static void Pick(DataGridView grid, int row, int col, int item)
    {
        grid.CurrentCell = grid.Rows[row].Cells[col];
        grid.BeginEdit(false);
        ((ComboBox)grid.EditingControl).SelectedIndex = item;
        grid.EndEdit();
    }

    static DataGridView Grid(Form form)
    {
        return TestEnv.Get<DataGridView>(form, "dataGridView1");
    }

    /// <summary>Clicks the "(新規)" row of a master grid, which adds a row, and returns it.</summary>
    static DataGridViewRow NewRow(Form form, DataGridView grid)
    {
        grid.CurrentCell = grid.Rows[0].Cells[3];
        TestEnv.Call(form, "dataGridView1_CellClick", grid, new DataGridViewCellEventArgs(3, 0));
        return grid.Rows[grid.RowCount - 1];
    }

    [Fact]
    public void IncomeKindIsSavedWithAnUntickedFlagAndListedAgain()
    {
        TestEnv.NewDb();
        var form = Open(new nyukin_master_kanri(), "nyukin_master_kanri_Load");
        var grid = Grid(form);
        var row = NewRow(form, grid);
        row.Cells[3].Value = "売上金";
        Tick(grid, row.Index, 6, true);
        Tick(grid, row.Index, 6, false);
        Confirm(form, "dbsave_Click");

        Assert.Equal("0", TestEnv.Db("SELECT del_flg FROM M_NYUKIN_HOUHOU WHERE name = '売上金'"));
        grid = Grid(Open(new nyukin_master_kanri(), "nyukin_master_kanri_Load"));
        Assert.Equal("売上金", grid.Rows[grid.RowCount - 1].Cells[3].Value);
        Assert.Equal(false, grid.Rows[grid.RowCount - 1].Cells[6].Value);
    }

    [Fact]
    public void PaymentKindIsSavedAndListedAgain()
    {
        TestEnv.NewDb();
        var form = Open(new shukin_master_kanri(), "shukin_master_kanri_Load");
        NewRow(form, Grid(form)).Cells[3].Value = "交通費";
        Confirm(form, "dbsave_Click");

        var grid = Grid(Open(new shukin_master_kanri(), "shukin_master_kanri_Load"));
        Assert.Equal("交通費", grid.Rows[grid.RowCount - 1].Cells[3].Value);
    }

    [Fact]
    public void SettlementMethodIsSavedWithItsFlagsAndOfferedInThePaymentDialog()
    {
        TestEnv.NewDb();
        var form = Open(new seisan_kanri(), "seikyuu_kanri_Load");
        var grid = Grid(form);
        var row = NewRow(form, grid);
        row.Cells[3].Value = "商品券";
        Tick(grid, row.Index, 7, true);
        Confirm(form, "dbsave_Click");

        grid = Grid(Open(new seisan_kanri(), "seikyuu_kanri_Load"));
        Assert.Equal("商品券", grid.Rows[grid.RowCount - 1].Cells[3].Value);
        Assert.Equal(true, grid.Rows[grid.RowCount - 1].Cells[7].Value);
        var pay = Open(new kaikei_sub2(1000, 1000, 0, 0, 1, 100, "20240105", 1), "kaikei_sub2_Load");
        Assert.Equal("商品券", TestEnv.Get<Button>(pay, "seisan_btn2").Text);
        Assert.Equal("1", TestEnv.Get<string[]>(pay, "seisan_genkin_flg")[2]);
    }

    [Fact]
    public void WeatherIsSavedAndListedAgain()
    {
        TestEnv.NewDb();
        var form = Open(new weather_master_mente(), "Form2_Load");
        var grid = Grid(form);
        grid.CurrentCell = grid.Rows[0].Cells[2];
        TestEnv.Call(form, "dataGridView1_CellClick", grid, new DataGridViewCellEventArgs(2, 0));
        grid.Rows[1].Cells[2].Value = "晴れ";
        Confirm(form, "dbsave_Click");

        Assert.Equal("晴れ", Grid(Open(new weather_master_mente(), "Form2_Load")).Rows[1].Cells[2].Value);
    }

    // A stored weather without a name is listed with the rows after it, so a save keeps them all.
    [Fact]
    public void WeatherAfterOneWithoutANameIsListedAndKeptBySaving()
    {
        TestEnv.NewDb();
        TestEnv.Db("INSERT INTO M_WEATHER VALUES (1, 1, NULL), (2, 2, '雨')");
        Confirm(Open(new weather_master_mente(), "Form2_Load"), "dbsave_Click");

        Assert.Equal(2L, TestEnv.Db("SELECT count(*) FROM M_WEATHER"));
        var grid = Grid(Open(new weather_master_mente(), "Form2_Load"));
        Assert.Equal(3, grid.RowCount);
        Assert.Equal("雨", grid.Rows[2].Cells[2].Value);
    }

    [Fact]
    public void WeatherIsDeletedWithTheDeleteButton()
    {
        TestEnv.NewDb();
        TestEnv.Db("INSERT INTO M_WEATHER VALUES (1, 1, '晴れ'), (2, 2, '雨')");
        var form = Open(new weather_master_mente(), "Form2_Load");
        Grid(form).CurrentCell = Grid(form).Rows[1].Cells[2];
        TestEnv.Answer(DialogResult.Yes);
        TestEnv.Call(TestEnv.Get<Button>(form, "line_delite"), "OnClick", EventArgs.Empty);
        Confirm(form, "dbsave_Click");

        var grid = Grid(Open(new weather_master_mente(), "Form2_Load"));
        Assert.Equal(2, grid.RowCount);
        Assert.Equal("雨", grid.Rows[1].Cells[2].Value);
    }

    [Fact]
    public void HeadCountCaptionIsSavedAndShownAgain()
    {
        TestEnv.NewDb();
        var form = Open(new ninzu_kanri("20240105"), "ninzu_kanri_Load");
        TestEnv.Get<TextBox>(form, "area02").Text = "子供";
        Confirm(form, "button1_Click");

        Assert.Equal("子供", TestEnv.Get<TextBox>(Open(new ninzu_kanri("20240105"), "ninzu_kanri_Load"), "area02").Text);
    }

    [Fact]
    public void AccountWithTaxTickedIsSavedAndLoadsAgain()
    {
        TestEnv.NewDb();
        var form = Open(new kamoku_master(), "kamoku_master_Load");
        var grid = Grid(form);
        TestEnv.Call(form, "line_add_Click", form, EventArgs.Empty);
        grid.Rows[0].Cells[3].Value = "売上高";
        Tick(grid, 0, 5, true);
        Confirm(form, "dbsave_Click");

        Assert.Equal("1", TestEnv.Db("SELECT zei_flg FROM M_KAMOKU WHERE name = '売上高'"));
        Assert.Equal(true, Grid(Open(new kamoku_master(), "kamoku_master_Load")).Rows[0].Cells[5].Value);
    }

    // Accounts picked from the 科目 list are saved as their M_KAMOKU ids and shown by name again.
    [Fact]
    public void AccountLinksPickedFromTheListAreSavedAsIdsAndShownByName()
    {
        TestEnv.NewDb();
        TestEnv.Db("INSERT INTO M_KAMOKU VALUES (7, '0001', '0001', '雑収入', '4100', '0', '', '0'), (8, '0001', '0001', '売上高', '4000', '0', '', '0')");
        var form = Open(new kamoku_cross(), "kamoku_cross_Load");
        Pick(Grid(form), 0, 5, 1);
        Pick(Grid(form), 1, 5, 0);
        Confirm(form, "dbsave_Click");

        Assert.Equal("8,7,", TestEnv.Db("SELECT group_concat(ifnull(kamoku_id, ''), ',') FROM (SELECT kamoku_id FROM M_KAMOKU_CROSS ORDER BY koumoku_kbn)"));
        var grid = Grid(Open(new kamoku_cross(), "kamoku_cross_Load"));
        grid.CurrentCell = grid[5, 0];
        grid.BeginEdit(false);
        Assert.True(grid.EndEdit()); // an edit left without a pick keeps the account
        Assert.Equal(new object[] { "売上高", "雑収入", "" }, new[] { grid[5, 0].FormattedValue, grid[5, 1].FormattedValue, grid[5, 2].FormattedValue });
    }

    // In 入金修正 the kinds show as names; a row's kind picked from the list and its amount are
    // saved, and the row is listed again under the new kind.
    [Fact]
    public void IncomeCorrectionSavesThePickedKindAndAmount()
    {
        TestEnv.NewDb();
        TestEnv.Db("INSERT INTO M_NYUKIN_HOUHOU VALUES (2, '0001', '0001', '両替金', '', '0', '0');"
            + "INSERT INTO TRN_NYUKIN_INFO VALUES (1, '0001', '0001', '20240105', 1, '1', 1000, '', '20240105100000', '1', '0')");
        var form = Open(new nyukin_syusei("20240105"), "nyukin_syusei_Load");
        Assert.Equal("釣銭", Grid(form)[3, 0].FormattedValue);
        Pick(Grid(form), 0, 3, 1);
        Grid(form).Rows[0].Cells[4].Value = 1500;
        Confirm(form, "update_Click");

        Assert.Equal("2", TestEnv.Db("SELECT nyukin_naiyou FROM TRN_NYUKIN_INFO WHERE id = 1"));
        var grid = Grid(Open(new nyukin_syusei("20240105"), "nyukin_syusei_Load"));
        Assert.Equal(new object[] { "両替金", 1500m }, new[] { grid[3, 0].FormattedValue, grid[4, 0].Value });
    }

    [Fact]
    public void PortChosenInPortSettingIsWrittenToSettingIni()
    {
        string ini = AppDomain.CurrentDomain.BaseDirectory + "setting.ini";
        string before = System.IO.File.Exists(ini) ? System.IO.File.ReadAllText(ini) : null;
        try
        {
            var form = Open(new PortSetting(), "PortSetting_Load");
            var disp = TestEnv.Get<ComboBox>(form, "dispport_select");
            disp.SelectedIndex = disp.Items.Add("/dev/ttyTEST0");
            Confirm(form, "btn_ok_Click");

            Assert.Equal("/dev/ttyTEST0", TestEnv.Get<string>(Open(new PortSetting(), "PortSetting_Load"), "dispPort"));
        }
        finally
        {
            if (before == null) System.IO.File.Delete(ini); else System.IO.File.WriteAllText(ini, before);
        }
    }

    /// <summary>Clicks Excel出力 on the income list, answers its message boxes and returns the last one's text.</summary>
    static string ExportIncomeList(nyumeisai form)
    {
        string said = null;
        var answer = new Timer { Interval = 50 };
        answer.Tick += (s, e) => { foreach (Form f in Application.OpenForms) { said = TestEnv.Get<string>(f, "msgbox_text"); f.DialogResult = DialogResult.Yes; break; } };
        answer.Start();
        TestEnv.Call(form, "Excel_file_edit_Click", form, EventArgs.Empty);
        answer.Dispose();
        return said;
    }

    // A deposit whose kind is gone from 入金内容 is listed without a kind, and the export keeps its
    // amount and the rest in their own columns.
    [Fact]
    public void IncomeListShowsAndExportsADepositWhoseKindIsGone()
    {
        TestEnv.NewDb();
        TestEnv.Db("INSERT INTO TRN_NYUKIN_INFO VALUES (1, '0001', '0001', '20240105', 1, '9', 300, '旧種別', '20240105100000', '1', '0')");
        string file = AppDomain.CurrentDomain.BaseDirectory + "Excel/入金明細.xls";
        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
        Assert.Equal("Excel出力が完了しました。", ExportIncomeList(Open(new nyumeisai("20240105"), "nyumeisai_Load")));

        Assert.Equal("2024010500000001\t2024年01月05日\t\t300\t旧種別\t2024年01月05日10時00分00秒\t1", System.IO.File.ReadAllLines(file)[1]);
    }

    // Without the Excel folder the export cannot be saved, and the screen says it failed.
    [Fact]
    public void IncomeListExportWithoutTheExcelFolderSaysItFailed()
    {
        TestEnv.NewDb();
        string dir = AppDomain.CurrentDomain.BaseDirectory + "Excel";
        if (System.IO.Directory.Exists(dir)) System.IO.Directory.Delete(dir, true);
        try
        {
            Assert.Equal("Excel出力が失敗しました。", ExportIncomeList(Open(new nyumeisai("20240105"), "nyumeisai_Load")));
        }
        finally
        {
            System.IO.Directory.CreateDirectory(dir);
        }
    }

    [Fact]
    public void IncomeListExportWritesTheListedRows()
    {
        TestEnv.NewDb();
        TestEnv.Db("INSERT INTO TRN_NYUKIN_INFO VALUES (1, '0001', '0001', '20240105', 1, '1', 1000, '両替', '20240105100000', '1', '1'),"
            + " (2, '0001', '0001', '20240105', 2, '1', 500, '', '20240105113000', '1', '0')");
        string file = AppDomain.CurrentDomain.BaseDirectory + "Excel/入金明細.xls";
        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
        System.IO.File.Delete(file);
        var form = Open(new nyumeisai("20240105"), "nyumeisai_Load");
        var answer = new Timer { Interval = 50 };
        answer.Tick += (s, e) => { foreach (Form f in Application.OpenForms) { f.DialogResult = DialogResult.Yes; break; } };
        answer.Start();
        TestEnv.Call(form, "Excel_file_edit_Click", form, EventArgs.Empty);
        answer.Dispose();

        var lines = System.IO.File.ReadAllLines(file);
        Assert.Equal(3, lines.Length);
        Assert.Equal("2024010500000001\t2024年01月05日\t釣銭\t1000\t両替\t2024年01月05日10時00分00秒\t1", lines[1]);
        Assert.StartsWith("2024010500000002\t", lines[2]);
    }
}
