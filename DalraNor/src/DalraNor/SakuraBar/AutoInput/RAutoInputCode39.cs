/*
 * Running-number panel for CODE39: each value is checked as CODE39 with the check digit mode, as
 * in RBarcodeInputCode39.
 */
namespace DalraNor.SakuraBar.AutoInput;

public class RAutoInputCode39 : RAutoInputNumBarcode
{
    protected override int VerifyData(string data)
    {
        return RSakuraBar.SBarVerifyData(REnum.EnumBarcodes.CODE39, CheckDigit, data);
    }
}
