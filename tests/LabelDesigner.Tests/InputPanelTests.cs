/*
 * The data-entry hosts: each barcode kind builds its own panel, a good entry passes and a bad one
 * is refused with the panel's message.
 */
using DalraNor.SakuraBar;
using DalraNor.SakuraBar.AutoInput;
using DalraNor.SakuraBar.BarcodeInput;

namespace LabelDesigner.Tests;

public class InputPanelTests
{
    /// <summary>
    /// Returns every descendant control, each child before its own descendants, so a panel built
    /// anywhere inside the host is found.
    /// </summary>
    private static IEnumerable<Control> All(Control parent) =>
        parent.Controls.Cast<Control>().SelectMany(c => All(c).Prepend(c));

    [Fact]
    public void TypedDataHostBuildsTheKindsPanelAndVerifiesItsEntry()
    {
        using RBarcodeInput host = new RBarcodeInput();
        // The test expects JAN with option 2 to build exactly one RBarcodeInputJan8 panel inside
        // the host.
        host.SetBarcode(REnum.EnumBarcode.JAN, 2);
        Assert.Single(All(host).OfType<RBarcodeInputJan8>());

        host.Data1 = "4901234";
        host.VerifyInputData();
        // Three digits, where seven were accepted just above, must be refused.
        host.Data1 = "490";
        Assert.ThrowsAny<Exception>(() => host.VerifyInputData());

        // Option 9 is expected to throw rather than build a panel.
        Assert.ThrowsAny<Exception>(() => host.SetBarcode(REnum.EnumBarcode.JAN, 9));
    }

    [Fact]
    public void RunningNumberHostRefusesARunThatOutgrowsItsDigits()
    {
        using RAutoInputBarcode host = new RAutoInputBarcode();
        host.SetBarcode(REnum.EnumBarcode.CODE39, 0);
        Assert.Single(All(host).OfType<RAutoInputCode39>());
        // A fresh host starts with AddNum at 1.
        Assert.Equal(1, host.AddNum);

        host.HeadStr = "A";
        host.Format = 2;
        host.StartNum = 10;
        host.IncNum = 1;
        host.AddNum = 5;
        host.SetCalcNum();
        host.VerifyInputData();
        // Start 10, step 1 and five labels give 10 to 14; with Format 2 and HeadStr "A" the end
        // data is "A14".
        Assert.Equal("A14", host.GetEndData);

        host.Format = 6;
        host.StartNum = 999990;
        host.AddNum = 20;
        host.SetCalcNum();
        // 999990 + 19 = 1000009 needs seven digits, more than Format 6 gives, so the refusal's
        // message names 終了番号.
        Exception e = Assert.ThrowsAny<Exception>(() => host.VerifyInputData());
        Assert.Contains("終了番号", e.Message);
    }
}
