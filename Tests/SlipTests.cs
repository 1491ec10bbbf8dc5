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

    /// <summary>Types digits on the next keypad and registers them; null cancels it.</summary>
    static void Keypad(string digits)
    {
        TestEnv.WhenShown<numberInput_sub>(n =>
        {
            if (digits == null)
            {
                TestEnv.Call(n, "cancel_btn_Click", n, EventArgs.Empty);
                return;
            }
            foreach (char c in digits)
            {
                TestEnv.Call(n, "num" + c + "_Click", n, EventArgs.Empty);
            }
            TestEnv.Call(n, "enter_btn_Click", n, EventArgs.Empty);
        });
    }

    /// <summary>Answers the next modal box (a confirmation) with Yes; the register itself is shown too.</summary>
    static void AnswerYes()
    {
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.Modal)
                {
                    timer.Dispose();
                    f.DialogResult = DialogResult.Yes;
                    return;
                }
            }
        };
        timer.Start();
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

    // A payment entered on the "（新規）" row is saved with the preselected kind and listed.
    [Fact]
    public void NewPaymentIsSavedWithTheFirstKindAndListed()
    {
        using (var form = OpenShop())
        {
            TestEnv.Get<TabControl>(form, "tabControl1").SelectedIndex = 3;
            var list = TestEnv.Get<ListView>(form, "shiharai_ListView1");
            list.Items[0].Selected = true;
            TestEnv.Call(form, "shiharai_ListView1_SelectedIndexChanged", list, EventArgs.Empty);
            Keypad("300");
            TestEnv.Call(form, "shiharai_kingaku_MouseClick", null, null);
            TestEnv.Get<TextBox>(form, "shiharai_aitesaki").Text = "その他";
            TestEnv.Get<Label>(form, "shiharai_aitesaki_id").Text = "1";
            AnswerYes();
            TestEnv.Call(form, "shiharai_new_Click", form, EventArgs.Empty);

            Assert.Equal(2, list.Items.Count);
            Assert.Equal("仕入", list.Items[1].SubItems[1].Text);
        }
    }
}
