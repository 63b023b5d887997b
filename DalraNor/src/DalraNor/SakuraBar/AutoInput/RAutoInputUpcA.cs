/*
 * Running-number panel for UPC-A: each value is checked as UPC_A with the check digit mode, which
 * starts at 2 as in RBarcodeInputUpcA.
 */
namespace DalraNor.SakuraBar.AutoInput;

public class RAutoInputUpcA : RAutoInputNumBarcode
{
    public RAutoInputUpcA()
    {
        CheckDigit = 2;
    }

    protected override int VerifyData(string data)
    {
        return RSakuraBar.SBarVerifyData(REnum.EnumBarcodes.UPC_A, CheckDigit, data);
    }
}
