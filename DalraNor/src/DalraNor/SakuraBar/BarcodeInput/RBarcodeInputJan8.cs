/*
 * Typed-data panel for the 8-digit JAN code. It is the JAN-8 copy panel of the running-number
 * host (7-digit box, computed 8th digit, clear button, JAN8 verification) with its copy count
 * hidden; Data1 is the 7 digits.
 */
using DalraNor.SakuraBar.AutoInput;

namespace DalraNor.SakuraBar.BarcodeInput;

public class RBarcodeInputJan8 : RAutoInputJan8, IBarcodeInput
{
    public RBarcodeInputJan8()
    {
        Controls["groupBox4"].Visible = false;
    }

    public int DataInputLength { get { return 0; } set { } }
    public string Data1 { get { return HeadStr; } set { HeadStr = value; } }
}
