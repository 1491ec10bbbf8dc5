using System;
using System.Windows.Forms;
using cyrenix;
using Xunit;

/// <summary>The input dialogs, each driven from the screen that opens it.</summary>
public class DialogTests
{
    static void Press(numberInput_sub pad, params string[] handlers)
    {
        foreach (string h in handlers)
        {
            TestEnv.Call(pad, h, null, EventArgs.Empty);
        }
    }

    [Fact]
    public void KinsyuCountEnteredOnTheKeypadReachesTheCountAndTotal()
    {
        TestEnv.NewDb();
        var kinsyu = new kinsyu_sub("20240501", 1);
        TestEnv.Call(kinsyu, "kinsyu_sub_Load", kinsyu, EventArgs.Empty);
        TestEnv.WhenShown<numberInput_sub>(pad => Press(pad, "num1_Click", "num2_Click", "enter_btn_Click"));

        TestEnv.Call(kinsyu, "mny_10000_MouseClick", null, null);

        Assert.Equal("12", TestEnv.Get<TextBox>(kinsyu, "mny_10000").Text);
        Assert.Equal("120000", kinsyu.getsoukei());
    }

    [Fact]
    public void ItemOrderQuantityEnteredOnTheKeypadIsRegistered()
    {
        var order = new itemOrder("味噌ラーメン", 800, 1, 0, 0);
        // The first key replaces the shown quantity 1.
        TestEnv.WhenShown<numberInput_sub>(pad => Press(pad, "num3_Click", "enter_btn_Click"));

        TestEnv.Call(order, "text1_MouseClick", null, null);
        TestEnv.Call(order, "button3_Click", null, EventArgs.Empty);

        Assert.Equal("3", order.getItemNum());
        Assert.Equal("2,400", TestEnv.Get<TextBox>(order, "teika_kei").Text);
    }

    // A quantity typed on the keyboard is the one the line's discount is worked out for, also
    // when the discount is then changed: 3 x 10% of 800, then 3 x 20%.
    [Fact]
    public void ItemOrderDiscountFollowsTheTypedQuantity()
    {
        var order = new itemOrder("味噌ラーメン", 800, 1, 0, 10);
        TestEnv.Call(order, "itemOrder_Load", null, EventArgs.Empty);
        TestEnv.Call(order, "itemOrder_KeyPress", order, new KeyPressEventArgs('3'));
        decimal typed = order.getWarigakukei();
        TestEnv.WhenShown<numberInput_sub>(pad => Press(pad, "num2_Click", "num0_Click", "enter_btn_Click"));

        TestEnv.Call(order, "item_waribiki1_MouseClick", TestEnv.Get<TextBox>(order, "item_waribiki1"), null);
        TestEnv.Call(order, "button3_Click", null, EventArgs.Empty);

        Assert.Equal(240m, typed);
        Assert.Equal("3", order.getItemNum());
        Assert.Equal(480m, order.getWarigakukei());
    }

    [Fact]
    public void TooManyDigitsAreRefusedAndCancelKeepsTheStartingValue()
    {
        var order = new itemOrder("味噌ラーメン", 800, 1, 0, 10);
        TestEnv.Call(order, "itemOrder_Load", null, EventArgs.Empty);
        bool refused = false;
        TestEnv.WhenShown<numberInput_sub>(pad =>
        {
            // The percentage keypad allows two digits.
            Press(pad, "num1_Click", "num5_Click", "num0_Click");
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                    {
                        timer.Dispose();
                        f.Close();
                        return;
                    }
                }
            };
            timer.Start();
            Press(pad, "enter_btn_Click");
            refused = pad.Visible;
            Press(pad, "cancel_btn_Click");
        });

        TestEnv.Call(order, "item_waribiki1_MouseClick", TestEnv.Get<TextBox>(order, "item_waribiki1"), null);

        Assert.True(refused);
        Assert.Equal(10, order.getWariritu());
    }
}
