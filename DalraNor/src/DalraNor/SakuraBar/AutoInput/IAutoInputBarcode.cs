/*
 * The contract between RAutoInputBarcode and the running-number panel it shows for one barcode
 * kind: the prefix, start number, format, step, count and copies, and the check of the entry.
 */
namespace DalraNor.SakuraBar.AutoInput;

public interface IAutoInputBarcode
{
    string Version { get; }
    int BarcodeOption { get; set; }
    int CheckDigit { get; set; }
    int StartCode { get; set; }
    int StopCode { get; set; }
    string HeadStr { get; set; }
    decimal StartNum { get; set; }
    int Format { get; set; }
    int IncNum { get; set; }
    int AddNum { get; set; }
    int CopyNum { get; set; }
    int Seguments { get; set; }
    string Data2 { get; set; }
    void SetCalcNum();
    void VerifyInputData();
}
