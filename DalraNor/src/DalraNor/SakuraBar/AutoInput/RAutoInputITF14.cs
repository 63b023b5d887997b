/*
 * Running-number panel for ITF-14: each value is checked as ITF14 with 0 as the second argument,
 * as in RBarcodeInputITF14, whatever check digit mode is set.
 */
namespace DalraNor.SakuraBar.AutoInput;

public class RAutoInputITF14 : RAutoInputNumBarcode
{
    protected override int VerifyData(string data)
    {
        return RSakuraBar.SBarVerifyData(REnum.EnumBarcodes.ITF14, 0, data);
    }
}
