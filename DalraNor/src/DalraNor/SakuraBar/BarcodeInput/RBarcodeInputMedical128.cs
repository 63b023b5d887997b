/*
 * Typed-data panel for GS1-128 entered as "(AI)value..." text: the free-text panel with a GS1-128
 * check. RBarcodeInput sets BarcodeOption to the kind the text is checked as, 10 (MEDICAL128) or
 * 20 (AUTO128). VerifyInputData accepts the two warnings (-304, -305) as RBarcodeInputSSCC does,
 * and otherwise throws the library's message after moving focus to the text box.
 */
using System;

namespace DalraNor.SakuraBar.BarcodeInput;

public class RBarcodeInputMedical128 : RBarcodeInputText, IBarcodeInput
{
    public new void VerifyInputData()
    {
        string para2;
        int ret = RSakuraBar.SBarVerifyData((REnum.EnumBarcodes)BarcodeOption, 1, Data1, out para2);
        if ((ret != 0) && (ret != -304) && (ret != -305))
        {
            // The text box is the first control in tab order.
            SelectNextControl(null, true, true, true, false);
            throw new Exception(RSakuraBar.GetErrorMessge(ret, para2));
        }
    }
}
