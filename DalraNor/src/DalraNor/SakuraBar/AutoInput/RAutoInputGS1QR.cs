/*
 * Copy-only panel for the GS1 QR and visible-text QR options: the GS1 QR text panel with a copy
 * count. frmObjQR checks HeadStr through RQRCode.
 */
using DalraNor.SakuraBar.BarcodeInput;

namespace DalraNor.SakuraBar.AutoInput;

public class RAutoInputGS1QR : RAutoInputCopy
{
    public RAutoInputGS1QR() : base(new RBarcodeInputGS1QR())
    {
    }
}
