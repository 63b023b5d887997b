/*
 * Typed-data panel for the 13-digit JAN code with a 5-digit add-on. It is the add-on copy panel of
 * the running-number host (12-digit and add-on boxes, computed 13th digit, clear button, JAN13ADDON
 * verification) with its copy count hidden; Data1 is "12digits 5digits" as that panel packs it.
 */
using DalraNor.SakuraBar.AutoInput;

namespace DalraNor.SakuraBar.BarcodeInput;

public class RBarcodeInputJan13Addon5 : RAutoInputJan13Addon5, IBarcodeInput
{
    public RBarcodeInputJan13Addon5()
    {
        Controls["groupBox4"].Visible = false;
    }

    public int DataInputLength { get { return 0; } set { } }
    public string Data1 { get { return HeadStr; } set { HeadStr = value; } }
}
