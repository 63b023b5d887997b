/*
 * The contract between RBarcodeInput and the typed-data panel it shows for one barcode kind:
 * the barcode's options, the typed data and the check that refuses a bad entry.
 */
namespace DalraNor.SakuraBar.BarcodeInput;

public interface IBarcodeInput
{
    string Version { get; }
    int BarcodeOption { get; set; }
    int CheckDigit { get; set; }
    int StartCode { get; set; }
    int StopCode { get; set; }
    int Seguments { get; set; }
    int DataInputLength { get; set; }
    string Data1 { get; set; }
    string Data2 { get; set; }
    void VerifyInputData();
}
