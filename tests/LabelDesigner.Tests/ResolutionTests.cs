/*
 * RResolution: the mm/pixel conversions that place every object on the grid and on the printer.
 */
using CustomClass;

namespace LabelDesigner.Tests;

public class ResolutionTests
{
    [Fact]
    public void MillimetresToPixelsRoundHalfUpAndScaleWithRate()
    {
        Assert.Equal(4, RResolution.Mm2PixAtDpi(1M, 96M));
        Assert.Equal(1, RResolution.Mm2PixAtDpi(0.25M, 96M));
        Assert.Equal(8, RResolution.Mm2PixAtDpi(1M, 96M, 200));
        Assert.Equal(118, RResolution.Mm2PixAtDpi(10M, 300M));
    }

    [Fact]
    public void PixelsToMillimetresInvertsAndSnapsToTheDotGrid()
    {
        Assert.Equal(25.4M, RResolution.Pix2MmAtDpi(300, 300M));
        Assert.Equal(25.4M, RResolution.Pix2MmAtDpi(600, 300M, 200));
        // 10 mm at 300 dpi is 118 dots, which is 9.9906... mm.
        Assert.Equal(118 * 25.4M / 300M, RResolution.ReCalcMMAtDpi(10M, 300M));
        Assert.Equal(2.54M, RResolution.PointZeroOneInchi2Mm(10));
    }

    [Fact]
    public void RulerPutsTheTenMillimetreTickAtTheScreenScaleOfItsRate()
    {
        using DalraNor.SakuraBar.GraphPaper.RPanelRuler ruler = new DalraNor.SakuraBar.GraphPaper.RPanelRuler
        {
            Width = 300, Height = 60, RulerMargin = 20, Rate = 200, BackColor = Color.White, ForeColor = Color.Black,
        };
        using Bitmap bmp = new Bitmap(300, 60);
        ruler.DrawToBitmap(bmp, new Rectangle(0, 0, 300, 60));
        // Only the 10 mm ticks (half the depth) reach this row; each tick is a one-pixel line.
        int[] ticks = Enumerable.Range(0, 300).Where(x => bmp.GetPixel(x, 35).GetBrightness() < 0.5f).ToArray();
        double tenMm = 20 + 10 * (double)RResolution.GetScreenDPM(200).w;
        Assert.Equal(20, ticks[0]);
        Assert.InRange(ticks[1], tenMm - 1, tenMm + 1);
    }
}
