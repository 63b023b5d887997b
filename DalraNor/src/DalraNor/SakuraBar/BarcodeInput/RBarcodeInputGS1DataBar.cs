/*
 * Typed-data panel for GS1 DataBar options 0 to 4: the Expanded panel's two boxes and marker
 * buttons, with Data1 the 13-digit (01) body and Data2 the composite text. RBarcodeInput passes
 * the option in as BarcodeOption, and VerifyInputData checks the data as RAutoInputGS1DataBar does
 * for that option, throwing the library's message after moving focus to the (01) box.
 */
using System;

namespace DalraNor.SakuraBar.BarcodeInput;

public class RBarcodeInputGS1DataBar : RBarcodeInputExpanded, IBarcodeInput
{
    public new int BarcodeOption { get; set; }

    public new void VerifyInputData()
    {
        if (Data1.Length != 13)
        {
            ThrowError("(01)の桁数が不正です。");
        }
        // Limited needs the packing indicator 0 or 1 first.
        if (BarcodeOption == 4 && Data1[0] != '0' && Data1[0] != '1')
        {
            ThrowError("(01)の先頭1桁(梱包インジケータ)は「0」または「1」で入力してください。");
        }

        // Options 0 to 2 are checked as GS1DATABAR (option 2 with 2 as the second argument),
        // option 3 as GS1STACKED and option 4 as GS1LIMITED.
        REnum.EnumBarcodes kind = (BarcodeOption == 3) ? REnum.EnumBarcodes.GS1STACKED
            : (BarcodeOption == 4) ? REnum.EnumBarcodes.GS1LIMITED : REnum.EnumBarcodes.GS1DATABAR;
        int errCode = RSakuraBar.SBarVerifyData(kind, (BarcodeOption == 2) ? 2 : 0, Data1 + "|" + Data2);
        if (errCode != 0)
        {
            ThrowError(RSakuraBar.GetErrorMessge(errCode));
        }
    }

    private void ThrowError(string message)
    {
        // The Data1 box is the first control in tab order.
        SelectNextControl(null, true, true, true, false);
        throw new Exception(message);
    }
}
