/*
 * Base of the running-number panels for the linear kinds (UPC-A, ITF, ITF-14, NW7, CODE39,
 * CODE128): the numbering panel RAutoInputNum (prefix, start, digits, step, count, copies, end and
 * total) plus the check digit, start code and stop code as the host sets them. VerifyInputData
 * runs the numbering check, then has the kind check the first and the last value through
 * VerifyData, and throws the library's message after moving focus to the prefix box.
 */
using System;

namespace DalraNor.SakuraBar.AutoInput;

public abstract class RAutoInputNumBarcode : RAutoInputNum, IAutoInputBarcode
{
    public new int CheckDigit { get; set; } = 1;
    public new int StartCode { get; set; }
    public new int StopCode { get; set; }

    /// <summary>
    /// The library's result for one generated value, 0 when it can be printed.
    /// </summary>
    protected abstract int VerifyData(string data);

    public new void VerifyInputData()
    {
        base.VerifyInputData();
        foreach (string data in new[] { GetStartData, GetEndData })
        {
            int ret = VerifyData(data);
            if (ret != 0)
            {
                SetFocusTextBox();
                throw new Exception(RSakuraBar.GetErrorMessge(ret));
            }
        }
    }
}
