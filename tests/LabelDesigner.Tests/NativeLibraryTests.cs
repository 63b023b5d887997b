/*
 * The barcode, QR and postal barcode libraries as the objects call them: a computed check digit,
 * a verify result with its message, and the drawn symbol read back from a Bitmap.
 */
using CustomClass;
using DalraNor.SakuraBar;
using DalraNor.SakuraBar.GraphPaper;

namespace LabelDesigner.Tests;

public class NativeLibraryTests
{
    /// <summary>
    /// 600 by 600 dpi, the resolution at which the JAN symbol's pixel info is built.
    /// </summary>
    private static readonly RResolution.SizeDecimal Dpi600 = new RResolution.SizeDecimal(600, 600);

    /// <summary>Renders on a white Bitmap and returns which pixels are dark.</summary>
    private static Func<int, int, bool> Draw(int width, int height, Action<Graphics> draw)
    {
        Bitmap bmp = new Bitmap(width, height);
        using (Graphics g = Graphics.FromImage(bmp))
        {
            // Cleared to white first, so only what the draw call paints reads as dark.
            g.Clear(Color.White);
            draw(g);
        }
        // The Bitmap lives on inside the returned closure, which reads a pixel on each call; a
        // pixel under 0.5 brightness counts as dark.
        return (x, y) => bmp.GetPixel(x, y).GetBrightness() < 0.5f;
    }

    /// <summary>The 95 modules of an EAN-13 symbol, from the published digit tables.</summary>
    private static string Ean13Modules(string code)
    {
        // l holds the EAN-13 L patterns for digits 0 to 9, with 1 marking a bar; parity gives, for
        // each first digit, which of the six left digits use L or G.
        string[] l = { "0001101", "0011001", "0010011", "0111101", "0100011", "0110001", "0101111", "0111011", "0110111", "0001011" };
        string[] parity = { "LLLLLL", "LLGLGG", "LLGGLG", "LLGGGL", "LGLLGG", "LGGLLG", "LGGGLL", "LGLGLG", "LGLGGL", "LGGLGL" };
        // R inverts each L module and G is R reversed, as the EAN-13 tables define them.
        string R(int d) => new string(l[d].Select(c => c == '0' ? '1' : '0').ToArray());
        string G(int d) => new string(R(d).Reverse().ToArray());
        int[] digits = code.Select(c => c - '0').ToArray();
        // For "4901234567894" the first digit 4 picks LGLLGG, so 9 is L, 0 is G, 1 and 2 are L,
        // and 3 and 4 are G.
        string left = string.Concat(Enumerable.Range(1, 6).Select(i => parity[digits[0]][i - 1] == 'L' ? l[digits[i]] : G(digits[i])));
        string right = string.Concat(Enumerable.Range(7, 6).Select(i => R(digits[i])));
        // 3 + 42 + 5 + 42 + 3 = 95 modules: start guard, six left digits, centre guard, six right
        // digits, end guard.
        return "101" + left + "01010" + right + "101";
    }

    [Fact]
    public void BarcodeLibraryComputesVerifiesAndDrawsJan13()
    {
        // Odd places 4+0+2+4+6+8 = 24, even places (9+1+3+5+7+9)×3 = 102; the total 126 leaves
        // 10−6 = 4.
        Assert.Equal("4", RSakuraBar.CalcCheckDigit(REnum.EnumBarcodes.JAN13, 2, "490123456789"));
        // The same twelve digits followed by 0 instead of 4, so the check digit is wrong.
        int wrong = RSakuraBar.SBarVerifyData(REnum.EnumBarcodes.JAN13, 2, "4901234567890");
        Assert.Equal(-103, wrong);
        Assert.Contains("チェックデジット", RSakuraBar.GetErrorMessge(wrong));
        Assert.Equal(0, RSakuraBar.SBarVerifyData(REnum.EnumBarcodes.JAN13, 2, "4901234567894"));

        using RGraphPaperPanel panel = new RGraphPaperPanel();
        // DrawData has twelve digits, but the read-back expects thirteen ending in 4, so the
        // symbol is drawn with its computed check digit.
        RObjBarcode bar = new RObjBarcode(panel) { Barcode = REnum.EnumBarcode.JAN, BarcodeOption = 0, CheckDigit = 0, DrawData = "490123456789" };
        RSakuraBar.DrawBarcodePixcelInfo info = RSakuraBar.SetPixcelInfoPrint(Dpi600, bar);
        info.Height = 300;
        int w = 1200, h = 400;
        // w and h go by ref into DrawBarcode; the Assert inside the lambda runs while the Bitmap
        // is drawn.
        var dark = Draw(w, h, g => Assert.Equal(0, RSakuraBar.DrawBarcode(bar, g, info, 0, 0, ref w, ref h)));

        int y = 50;
        // The outermost dark pixels on row 50 bound the symbol, from the start guard's first bar
        // to the end guard's last bar.
        int first = Enumerable.Range(0, 1200).First(x => dark(x, y));
        int last = Enumerable.Range(0, 1200).Last(x => dark(x, y));
        // Span divided by 95; for example, a span of 190 pixels gives modules 2.0 pixels wide.
        double module = (last - first + 1) / 95.0;
        // Each module is sampled at its centre, (i + 0.5) × module past first, so rounding does
        // not land on a neighbour's edge.
        string read = new string(Enumerable.Range(0, 95).Select(i => dark(first + (int)((i + 0.5) * module), y) ? '1' : '0').ToArray());
        Assert.Equal(Ean13Modules("4901234567894"), read);
    }

    [Fact]
    public void QrLibraryChecksGs1DataAndDrawsTheFinderPattern()
    {
        // The call below returns "" for accepted input; here a non-empty result is expected.
        Assert.NotEqual("", RQRCode.QRVerifyData(REnum.EnumQROption.GS1QR, "(01)04912345678904(99)AB(99)C", 0, 0, 0, 0, 0, REnum.EnumEncryption.Off, ""));
        Assert.Equal("", RQRCode.QR1QRTextVerifyData("0104912345678904#10AB12", out string text));
        // The #-separated input comes back with each application identifier, 01 and then 10, in
        // parentheses.
        Assert.Equal("(01)04912345678904(10)AB12", text);

        using RGraphPaperPanel panel = new RGraphPaperPanel();
        RObjQR qr = new RObjQR(panel) { Data = "LABEL-0001", DrawData = "LABEL-0001" };
        RQRCode.DrawQRPixcelInfo info = RQRCode.SetPixcelInfoPrint(new RResolution.SizeDecimal(300, 300), qr);
        int w = 400, h = 400;
        var dark = Draw(w, h, g => Assert.Equal(0, RQRCode.DrawQR(qr, g, info, 0, 0, ref w, ref h)));

        // The leftmost column holding any dark pixel, whose first dark row is the corner of the
        // top-left finder pattern.
        int first = Enumerable.Range(0, 400).First(x => dark(x, 200) || Enumerable.Range(0, 400).Any(yy => dark(x, yy)));
        int top = Enumerable.Range(0, 400).First(yy => dark(first, yy));
        // Length of the dark run along the finder's top row, which is seven dark cells, so it
        // equals 7 × CellWidth.
        int cell = Enumerable.Range(first, 400 - first).First(x => !dark(x, top)) - first;
        Assert.Equal(7 * info.CellWidth, cell);
        string[] finder = { "1111111", "1000001", "1011101", "1011101", "1011101", "1000001", "1111111" };
        for (int r = 0; r < 7; r++)
        {
            // Each finder cell is sampled at its centre, half a cell in from its corner.
            string row = new string(Enumerable.Range(0, 7).Select(c => dark(first + c * info.CellWidth + info.CellWidth / 2, top + r * info.CellWidth + info.CellWidth / 2) ? '1' : '0').ToArray());
            Assert.Equal(finder[r], row);
        }
    }

    [Fact]
    public void PostalLibraryChecksThePostcodeAndDrawsSixtySevenBars()
    {
        // Six digits, where the postcode accepted below has seven.
        int bad = RYuBar.YuBarVerifyData("123456");
        Assert.NotEqual(0, bad);
        Assert.Contains("郵便番号", RYuBar.GetErrorMessge(bad));
        Assert.Equal(0, RYuBar.YuBarVerifyData("2630023"));

        using RGraphPaperPanel panel = new RGraphPaperPanel();
        RObjBarcode bar = new RObjBarcode(panel) { Barcode = REnum.EnumBarcode.YUBAR, DrawData = "2630023", DrawData2 = "3-30-8-403" };
        RYuBar.DrawYuBarPixcelInfo info = RYuBar.SetPixcelInfoPrint(new RResolution.SizeDecimal(300, 300), bar);
        int w = 1000, h = 200;
        var dark = Draw(w, h, g => Assert.Equal(0, RYuBar.DrawYuBar(bar, g, info, 0, 0, ref w, ref h)));

        // Every bar crosses the timing track in the middle of the symbol.
        int top = Enumerable.Range(0, 200).First(yy => Enumerable.Range(0, 1000).Any(x => dark(x, yy)));
        int bottom = Enumerable.Range(0, 200).Last(yy => Enumerable.Range(0, 1000).Any(x => dark(x, yy)));
        // Row halfway between the symbol's first and last dark rows.
        int middle = (top + bottom) / 2;
        // Counts bars as rising edges: a dark pixel at x = 0 or one whose left neighbour is light.
        int bars = Enumerable.Range(0, 1000).Count(x => dark(x, middle) && (x == 0 || !dark(x - 1, middle)));
        Assert.Equal(67, bars);
    }
}
