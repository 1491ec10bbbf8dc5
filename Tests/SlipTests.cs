using System;
using System.Configuration;
using System.Data.SQLite;
using System.Text;
using System.Windows.Forms;
using cyrenix;
using Xunit;

/// <summary>
/// Slips in the register's screens that gave wrong results: the register on a shop opened
/// today, driven through its own handlers.
/// </summary>
public class SlipTests
{
    /// <summary>Shows the register on a fresh database whose shop was opened today (weather 晴れ), with a 500 yen コーヒー.</summary>
    static Form1 OpenShop()
    {
        TestEnv.NewDb();
        TestEnv.Db("UPDATE M_BASE_SHOP_INFO SET kaiten_flg = '1', kaiten_num = '1', kaiten_day = '" + DateTime.Now.ToString("yyyyMMdd") + "', weather = '晴れ';" +
            "INSERT INTO M_MENU_ITEM VALUES (2, '0001', '0001', 1, 'コーヒー', '500', '0');");
        var form = new Form1();
        form.Show();
        return form;
    }

    static void AddCoffee(Form1 form)
    {
        TestEnv.Call(form, "itembtn02_Click", TestEnv.Get<Button>(form, "itembtn02"), EventArgs.Empty);
    }

    // After a restart the opening tab shows the day's weather again, and opening again keeps it.
    [Fact]
    public void WeatherOfTheOpenDayIsReadBackAtStartUp()
    {
        using (var form = OpenShop())
        {
            Assert.Equal("晴れ", TestEnv.Get<Label>(form, "kaiten_weather_info").Text);
            TestEnv.Call(form, "kaiten_enter_btn_Click", form, EventArgs.Empty);
            Assert.Equal("晴れ", TestEnv.Db("SELECT weather FROM M_BASE_SHOP_INFO"));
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
            TestEnv.Keypad("300");
            TestEnv.Call(form, "shiharai_kingaku_MouseClick", null, null);
            TestEnv.Get<TextBox>(form, "shiharai_aitesaki").Text = "その他";
            TestEnv.Get<Label>(form, "shiharai_aitesaki_id").Text = "1";
            TestEnv.Answer(DialogResult.Yes);
            TestEnv.Call(form, "shiharai_new_Click", form, EventArgs.Empty);

            Assert.Equal(2, list.Items.Count);
            Assert.Equal("仕入", list.Items[1].SubItems[1].Text);
        }
    }

    // Opening the flat-discount keypad and cancelling it keeps the flat discount.
    [Fact]
    public void CancelledFlatDiscountKeypadKeepsTheDiscount()
    {
        using (var form = OpenShop())
        {
            AddCoffee(form);
            TestEnv.Keypad("100");
            TestEnv.Call(form, "kaikei_nebiki_MouseClick", null, null);
            TestEnv.Keypad(null);
            TestEnv.Call(form, "kaikei_nebiki_MouseClick", null, null);

            Assert.Equal("100", TestEnv.Get<TextBox>(form, "kaikei_nebiki").Text);
            Assert.Equal("400", TestEnv.Get<TextBox>(form, "kaikei_seikyu").Text);
        }
    }

    // Adding an item again that has a flat discount per unit takes the discount off the row total.
    [Fact]
    public void ItemAddedAgainKeepsItsFlatDiscountInTheTotal()
    {
        using (var form = OpenShop())
        {
            AddCoffee(form);
            var grid = TestEnv.Get<DataGridView>(form, "ksikei_dataGridView1");
            TestEnv.Keypad("50");
            TestEnv.WhenShown<itemOrder>(d =>
            {
                TestEnv.Call(d, "item_nebikitan1_MouseClick", TestEnv.Get<TextBox>(d, "item_nebikitan1"), null);
                TestEnv.Call(d, "button3_Click", d, EventArgs.Empty);
            });
            grid.CurrentCell = grid["cng_btn", 0];
            TestEnv.Call(form, "ksikei_dataGridView1_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["cng_btn"].Index, 0));
            AddCoffee(form);

            Assert.Equal("100", grid["discount", 0].Value.ToString());
            Assert.Equal("900", grid["total", 0].Value.ToString());
        }
    }

    // After "+" on a row the customer display shows the purchase line and the new bill total only.
    [Fact]
    public void DisplayShowsTheNewTotalAfterPlus()
    {
        using (var disp = new PtyPair())
        using (var form = OpenShop())
        {
            TestEnv.SetAppSetting("DISPPORT", disp.Port);
            AddCoffee(form);
            var grid = TestEnv.Get<DataGridView>(form, "ksikei_dataGridView1");
            grid.CurrentCell = grid["count_up", 0];
            TestEnv.Call(form, "ksikei_dataGridView1_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["count_up"].Index, 0));

            string line = "\fｺｳﾆｭｳ" + "500 x 1".PadLeft(15) + "ｾｲｷｭｳｹｲ";
            Assert.EndsWith(line + "500".PadLeft(13) + line + "1000".PadLeft(13), Encoding.GetEncoding("shift_jis").GetString(disp.Read(88)));
        }
    }

    // Cancel in the item dialog gives back the line's discount in yen: 2 x 10% of 500.
    [Fact]
    public void CancelledItemDialogReturnsTheLineDiscount()
    {
        var dialog = new itemOrder("コーヒー", 500, 2, 0, 10);
        TestEnv.Call(dialog, "button1_Click", dialog, EventArgs.Empty);
        Assert.Equal(100m, dialog.getWarigakukei());
    }

    // In the older payment dialog, raising the regular payment to the bill hides the extra
    // payment entered before; only the regular payment is saved.
    [Fact]
    public void HiddenExtraPaymentIsNotSaved()
    {
        TestEnv.NewDb();
        TestEnv.Db("INSERT INTO M_SEISAN_HOUHOU VALUES (2, '0001', '0001', '商品券', '', '0', '1', '0', '0');");
        using (var pay = new kaikei_sub(1000, 1000, 0, 0, 1, DateTime.Now.ToString("yyyyMMdd")))
        {
            pay.Show();
            var regular = TestEnv.Get<ListBox>(pay, "seisan1_listbox");
            var extra = TestEnv.Get<ListBox>(pay, "seisan2_listbox");
            regular.SelectedIndex = 0;
            TestEnv.Keypad("600");
            TestEnv.Call(pay, "seisan_kingaku_MouseClick", null, null);
            TestEnv.Call(pay, "seisan_new_Click", pay, EventArgs.Empty);
            extra.SelectedIndex = 0;
            TestEnv.Keypad("400");
            TestEnv.Call(pay, "seisan2_kingaku_MouseClick", null, null);
            TestEnv.Call(pay, "seisan2_new_Click", pay, EventArgs.Empty);
            regular.SelectedIndex = 0;
            TestEnv.Keypad("1000");
            TestEnv.Call(pay, "seisan_kingaku_MouseClick", null, null);
            TestEnv.Call(pay, "seisan_upd_Click", pay, EventArgs.Empty);
            TestEnv.Answer(DialogResult.Yes);
            TestEnv.Call(pay, "kanryou_btn_Click", pay, EventArgs.Empty);

            Assert.Equal("1000", TestEnv.Db("SELECT group_concat(kingaku) FROM TRN_SEISAN_INFO"));
        }
    }

    // In the payment dialog the list can be cleared any number of times, and a sale whose save
    // failed is stored with its cash once when completed again: 1,000 yen in, 500 yen change.
    [Fact]
    public void PaymentListClearedOftenAndSaleCompletedAgainAfterAFailedSave()
    {
        using (var form = OpenShop())
        {
            AddCoffee(form);
            TestEnv.Db("CREATE TRIGGER full BEFORE INSERT ON TRN_SEISAN_INFO BEGIN SELECT RAISE(ABORT, 'disk full'); END;");
            Exception failed = null;
            TestEnv.WhenShown<kaikei_sub2>(pay =>
            {
                Action<string> press = h => TestEnv.Call(pay, h, pay, EventArgs.Empty);
                for (int i = 0; i < 40; i++)
                {
                    press("num1_Click");
                    press("add_list_Click");
                    press("seisan_del_Click");
                }
                foreach (string h in new[] { "num1_Click", "num0_Click", "button1_Click", "add_list_Click" })
                {
                    press(h);
                }
                failed = Record.Exception(() => press("kanryou_btn_Click"));
                TestEnv.Db("DROP TRIGGER full;");
                press("kanryou_btn_Click");
            });
            TestEnv.WhenShown<org_msg>(msg => msg.Close());
            TestEnv.Call(form, "kaikei_kaikei_btn_Click", form, EventArgs.Empty);

            Assert.Contains("disk full", failed.Message);
            Assert.Equal("500", TestEnv.Db("SELECT utigenkin FROM TRN_URIAGE_INFO"));
        }
    }
}
