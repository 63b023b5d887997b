/*
 * Running-number panel for CODE128: each value is checked as CODE128 with the start code, as in
 * RBarcodeInputCode128.
 */
namespace DalraNor.SakuraBar.AutoInput;

public class RAutoInputCode128 : RAutoInputNumBarcode
{
    protected override int VerifyData(string data)
    {
        return RSakuraBar.SBarVerifyData(REnum.EnumBarcodes.CODE128, StartCode, data);
    }
}
