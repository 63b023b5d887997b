/*
 * Running-number panel for NW7: the values hold no start or stop character, so each is wrapped in
 * "a" and checked as NW7 with the check digit mode, as in RBarcodeInputNW7.
 */
namespace DalraNor.SakuraBar.AutoInput;

public class RAutoInputNW7 : RAutoInputNumBarcode
{
    protected override int VerifyData(string data)
    {
        return RSakuraBar.SBarVerifyData(REnum.EnumBarcodes.NW7, CheckDigit, "a" + data + "a");
    }
}
