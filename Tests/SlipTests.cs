using System;
using System.Configuration;
using System.Data.SQLite;
using System.Windows.Forms;
using cyrenix;
using Xunit;

/// <summary>
/// Slips in the register's screens that gave wrong results: the register on a shop opened
/// today, driven through its own handlers.
/// </summary>
public class SlipTests
{
    static object Db(string sql)
    {
        using (var cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
        {
            cn.Open();
            return new SQLiteCommand(sql, cn).ExecuteScalar();
        }
    }

    /// <summary>Shows the register on a fresh database whose shop was opened today (weather 晴れ), with a 500 yen コーヒー.</summary>
    static Form1 OpenShop()
    {
        TestEnv.NewDb();
        Db("UPDATE M_BASE_SHOP_INFO SET kaiten_flg = '1', kaiten_num = '1', kaiten_day = '" + DateTime.Now.ToString("yyyyMMdd") + "', weather = '晴れ';" +
            "INSERT INTO M_MENU_ITEM VALUES (2, '0001', '0001', 1, 'コーヒー', '500', '0');");
        var form = new Form1();
        form.Show();
        return form;
    }

    // After a restart the opening tab shows the day's weather again, and opening again keeps it.
    [Fact]
    public void WeatherOfTheOpenDayIsReadBackAtStartUp()
    {
        using (var form = OpenShop())
        {
            Assert.Equal("晴れ", TestEnv.Get<Label>(form, "kaiten_weather_info").Text);
            TestEnv.Call(form, "kaiten_enter_btn_Click", form, EventArgs.Empty);
            Assert.Equal("晴れ", Db("SELECT weather FROM M_BASE_SHOP_INFO"));
        }
    }
}
