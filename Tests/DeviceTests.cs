using System;
using System.Linq;
using System.Text;
using cyrenix;
using Xunit;

/// <summary>
/// Customer display and cash drawer, each a socat pty pair (TestEnv.cs). The closing report's
/// print is tested through the closing tab (RegisterTests.cs).
/// </summary>
public class DeviceTests
{
    // The display gets a clear (FF) and the two 20-character lines in Shift_JIS, as kaikei_sub2
    // sends them.
    [Fact]
    public void DispSetWritesToTheDisplayPort()
    {
        using (var pty = new PtyPair())
        {
            TestEnv.SetAppSetting("DISPPORT", pty.Port);
            string text = "ｾｲｷｭｳｹｲ" + "1200".PadLeft(13) + "ｱｽﾞｶﾘｹｲ" + "2000".PadLeft(13);
            new CM_util().DispSet(text);
            byte[] expected = new byte[] { 0x0C }.Concat(Encoding.GetEncoding("shift_jis").GetBytes(text)).ToArray();
            Assert.Equal(41, expected.Length);
            Assert.Equal(expected, pty.Read(expected.Length));
        }
    }

    [Fact]
    public void AmountCheckTakesFormattedAmountsOnly()
    {
        var util = new CM_util();
        Assert.True(util.chek_nyu_shutu("12,000"));
        Assert.False(util.chek_nyu_shutu(""));
        Assert.False(util.chek_nyu_shutu("0"));
        Assert.False(util.chek_nyu_shutu("12a"));
    }

    // Tab 6 and every sale call cmCasherOpen: the drawer port gets the kick ESC p 0 25 250.
    [Fact]
    public void CasherOpenKicksTheDrawer()
    {
        using (var pty = new PtyPair())
        {
            TestEnv.NewDb();
            TestEnv.SetAppSetting("DROWERCOMPORT", pty.Port);
            var form = new Form1();
            TestEnv.Call(form, "cmCasherOpen");
            Assert.Equal(new byte[] { 0x1B, 0x70, 0x00, 0x19, 0xFA }, pty.Read(5));
        }
    }
}
