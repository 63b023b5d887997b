/*
 * Running-number panel for ITF: each value is checked as ITF with the check digit mode, as in
 * RBarcodeInputITF.
 */
namespace DalraNor.SakuraBar.AutoInput;

public class RAutoInputITF : RAutoInputNumBarcode
{
    protected override int VerifyData(string data)
    {
        return RSakuraBar.SBarVerifyData(REnum.EnumBarcodes.ITF, CheckDigit, data);
    }
}
