/*
 * Copy-only panel for GS1 DataBar Expanded (options 5 and 6): the Expanded typed panel with a copy
 * count; HeadStr is the linear data, Data2 the composite data, and Seguments the segment count.
 */
using DalraNor.SakuraBar.BarcodeInput;

namespace DalraNor.SakuraBar.AutoInput;

public class RAutoInputExpanded : RAutoInputCopy
{
    public RAutoInputExpanded() : base(new RBarcodeInputExpanded())
    {
    }
}
