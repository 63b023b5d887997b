/*
 * The contract of an object that lives in a table cell (text, barcode or QR): the table's focus and
 * selection drawing, the lock, and the save and load of its own fields.
 */
using System.Collections;
using System.Drawing;

namespace DalraNor.SakuraBar.GraphPaper;

public interface IRObjTableChild
{
    string Version { get; }
    bool IsDrawTableFocus { get; set; }
    bool IsDrawTableSelect { get; set; }
    Color TableFocusColor { get; set; }
    Color TableSelectColor { get; set; }
    bool IsLocked { get; set; }
    ArrayList SaveData();
    int LoadData(string filever, ArrayList al);
}
