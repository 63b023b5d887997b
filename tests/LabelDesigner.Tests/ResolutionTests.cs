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
}
