/*
 * Typed-data panel for the GS1 QR and visible-text QR options: the free-text panel, holding the
 * "(AI)value..." text in Data1. It verifies nothing itself; frmObjQR checks Data1 through RQRCode.
 */
namespace DalraNor.SakuraBar.BarcodeInput;

public class RBarcodeInputGS1QR : RBarcodeInputText
{
}
