/*
 * Copy-only panel for GS1-128 options 0 and 3: the GS1-128 text panel with a copy count. The host
 * sets the GS1-128 option, which is turned into the kind that panel checks the text as: 20
 * (AUTO128) for option 3, otherwise 10 (MEDICAL128).
 */
using DalraNor.SakuraBar.BarcodeInput;

namespace DalraNor.SakuraBar.AutoInput;

public class RAutoInputMedical128 : RAutoInputCopy
{
    public RAutoInputMedical128() : base(new RBarcodeInputMedical128())
    {
    }

    public override int BarcodeOption
    {
        get { return base.BarcodeOption; }
        set { base.BarcodeOption = (value == 3) ? (int)REnum.EnumBarcodes.AUTO128 : (int)REnum.EnumBarcodes.MEDICAL128; }
    }
}
