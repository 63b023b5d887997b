/*
 * The contract between RFileColumnInput and the panel that picks the data file's columns for one
 * barcode kind: the rows shown, the chosen columns, the AIs and the start/stop flag.
 */
using System.Collections.Generic;

namespace DalraNor.SakuraBar.FileColumnInput;

public interface IFileColumnInput
{
    string Version { get; }
    REnum.EnumBarcode Barcode { get; set; }
    bool IsFullData { get; set; }
    void SetDispData(List<string> list, string separator);
    void SetColumns(int[] value);
    int[] GetColumns();
    void SetAI(string[] value);
    string[] GetAI();
    void SetCheckSS(bool value);
    bool GetCheckSS();
}
