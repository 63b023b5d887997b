/*
 * Gathers a prefix and a numbered run for 13-digit barcodes and keeps the derived fields in step.
 * Leaving the prefix box sets the hidden width field, and that reformats the start and end numbers
 * so the prefix plus the number fill twelve digits. Any edit to the prefix resets the start number
 * to zero. Edits to start, step, count or copies recompute the read-only end number and total.
 * Callers read the values through the properties and call VerifyInputData before printing; it
 * throws on the first bad field and moves focus to it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.AutoInput;

/// <summary>
/// Barcode Initial Input for Jan13
/// </summary>
public class RAutoInputJan13 : UserControl, IAutoInputBarcode
{
    /// <summary>
    /// Returned by the Version property.
    /// </summary>
    private const string version = "2.00";

    private IContainer components;

    /// <summary>
    /// Read-only box that only SetCalcNum writes; its digit pattern follows the width from
    /// txtFormat_TextChanged, but it is given no maximum.
    /// </summary>
    private CustomComponent.RNumTextBox txtEndNum;

    /// <summary>
    /// Read-only total that SetCalcNum fills with count times copies.
    /// </summary>
    private CustomComponent.RNumTextBox txtSumNum;

    private Label label6;

    private Label label4;

    private Label label12;

    private CustomComponent.RNumTextBox txtCopyNum;

    private Label label11;

    private Label label8;

    private GroupBox groupBox4;

    private CustomComponent.RNumTextBox txtAddNum;

    private Label label10;

    private Label label9;

    private CustomComponent.RNumTextBox txtIncNum;

    private CustomComponent.RNumTextBox txtStartNum;

    private Label label1;

    /// <summary>
    /// Prefix box. Its TextChanged handler zeroes the start number, and its Leave handler sets the
    /// width.
    /// </summary>
    private CustomComponent.RNumTextBox txtData;

    private Label label13;

    /// <summary>
    /// Hidden width box. Each change to its text reformats the start and end boxes through
    /// txtFormat_TextChanged.
    /// </summary>
    private CustomComponent.RNumTextBox txtFormat;

    /// <summary>
    /// Used only as the check-digit argument to SBarVerifyData in VerifyInputData.
    /// </summary>
    private int checkDigit = 2;

    public string Version => version;

    /// <summary>
    /// Always returns -1 and ignores assignments, as StartCode and StopCode do.
    /// </summary>
    public int BarcodeOption
    {
        get
        {
            return -1;
        }
        set
        {
        }
    }

    public int CheckDigit
    {
        get
        {
            return checkDigit;
        }
        set
        {
            checkDigit = value;
        }
    }

    public int StartCode
    {
        get
        {
            return -1;
        }
        set
        {
        }
    }

    public int StopCode
    {
        get
        {
            return -1;
        }
        set
        {
        }
    }

    /// <summary>
    /// Setting this changes only the prefix text, which zeroes the start number, but it does not
    /// set the width. Leaving the box or setting Format does that, so callers should set HeadStr
    /// before StartNum and Format.
    /// </summary>
    public string HeadStr
    {
        get
        {
            return txtData.Text;
        }
        set
        {
            txtData.Text = value;
        }
    }

    public decimal StartNum
    {
        get
        {
            return txtStartNum.DataValue;
        }
        set
        {
            txtStartNum.DataValue = value;
        }
    }

    /// <summary>
    /// The int casts here and below drop any fraction held in DataValue.
    /// </summary>
    public int Format
    {
        get
        {
            return (int)txtFormat.DataValue;
        }
        set
        {
            txtFormat.DataValue = value;
        }
    }

    public int IncNum
    {
        get
        {
            return (int)txtIncNum.DataValue;
        }
        set
        {
            txtIncNum.DataValue = value;
        }
    }

    public int AddNum
    {
        get
        {
            return (int)txtAddNum.DataValue;
        }
        set
        {
            txtAddNum.DataValue = value;
        }
    }

    public int CopyNum
    {
        get
        {
            return (int)txtCopyNum.DataValue;
        }
        set
        {
            txtCopyNum.DataValue = value;
        }
    }

    /// <summary>
    /// Virtual so a subclass can supply its own value; here it returns 0 and drops assignments.
    /// </summary>
    public virtual int Seguments
    {
        get
        {
            return 0;
        }
        set
        {
        }
    }

    /// <summary>
    /// Virtual like Seguments; here it returns an empty string and drops assignments.
    /// </summary>
    public virtual string Data2
    {
        get
        {
            return "";
        }
        set
        {
        }
    }

    /// <summary>
    /// InitializeComponent leaves a sample prefix and a width of 5. These steps clear the prefix,
    /// which also zeroes the start number, and set the width to 12 to match the empty prefix.
    /// </summary>
    public RAutoInputJan13()
    {
        InitializeComponent();
        txtData.TextAlign = HorizontalAlignment.Left;
        txtData.Text = "";
        txtFormat.DataValue = 12m;
        // The 12-zero patterns match the width of 12 set just above.
        txtStartNum.NumberFormat = "000000000000";
        txtEndNum.NumberFormat = "000000000000";

    }

    private void txtData_Leave(object sender, EventArgs e)
    {
        // A 7-digit prefix gives a width of 5, and an empty prefix gives 12. The prefix box allows
        // at most 11 digits, so the width stays at or above txtFormat's minimum of 1.
        txtFormat.DataValue = 12 - txtData.Text.Length;
    }

    private void txtData_TextChanged(object sender, EventArgs e)
    {
        // This keeps a start number sized for the old prefix from being carried into the new
        // width.
        txtStartNum.DataValue = 0m;
    }

    private void txtFormat_TextChanged(object sender, EventArgs e)
    {
        // For a width of 5 this gives the format "00000", a maximum of 99999 and a length of 5.
        // The end box only gets the format, not a limit.
        string numFormat = new string('0', (int)txtFormat.DataValue);
        string maxValStr = new string('9', (int)txtFormat.DataValue);
        txtStartNum.NumberFormat = numFormat;
        // Parsing the all-nines string gives the largest number that fits the width, so the start
        // box cannot exceed it.
        txtStartNum.MaxValue = decimal.Parse(maxValStr);
        txtStartNum.MaxLength = maxValStr.Length;
        txtEndNum.NumberFormat = numFormat;
    }

    private void txtNum_TextChanged(object sender, EventArgs e)
    {
        // The start, step, count and copies boxes all share this handler, so a change to any one
        // of them recomputes both derived fields.
        SetCalcNum();
    }

    /// <summary>
    /// Public so a caller that sets StartNum, IncNum, AddNum or CopyNum can force the end and total
    /// to be recomputed.
    /// </summary>
    public void SetCalcNum()
    {
        // For example, a count of 10 with 3 copies gives a total of 30.
        txtSumNum.DataValue = txtAddNum.DataValue * txtCopyNum.DataValue;
        // A count of 1 gives the same end as the formula below, because the step is multiplied by
        // zero.
        if ((int)txtAddNum.DataValue == 1)
        {
            txtEndNum.DataValue = txtStartNum.DataValue;
        }
        else
        {
            // With start 100, step 2 and count 5, the end is 100 + 2 × 4 = 108. A step of 0
            // repeats the start number.
            txtEndNum.DataValue = txtStartNum.DataValue + txtIncNum.DataValue * (txtAddNum.DataValue - decimal.One);
        }
    }

    /// <summary>
    /// Call this after the values are final. It checks the start length, then the end length, then
    /// the full code, and stops at the first failure, so at most one field gets focus.
    /// </summary>
    public void VerifyInputData()
    {
        // This compares the padded text length. A 7-digit prefix plus "00100" passes, but an end
        // that grows past the width fails the second check, for example width 5 ending at 100000.
        if (txtData.Text.Length + txtStartNum.Text.Length != 12)
        {
            txtStartNum.Focus();
            throw new Exception("開始番号の桁数が不正です。");
        }
        if (txtData.Text.Length + txtEndNum.Text.Length != 12)
        {
            txtEndNum.Focus();
            throw new Exception("終了番号の桁数が不正です。");
        }

        // Only the start number is checked against the verify call. A nonzero result becomes the
        // exception message.
        string strFullData = txtData.Text + txtStartNum.Text;
        // The 12 digits are the prefix followed by the padded start number, for example "1234567"
        // and "00100". CheckDigit is passed through unchanged.
        int num = RSakuraBar.SBarVerifyData(REnum.EnumBarcodes.JAN13, CheckDigit, strFullData);
        if (num != 0)
        {
            // Focus goes to the prefix box here because the error concerns the whole code, not the
            // number alone.
            txtData.Focus();
            throw new Exception(RSakuraBar.GetErrorMessge(num));
        }
    }

    /// <summary>
    /// Disposes the designer container if there is one, then lets the base class dispose the child
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// This wires start, step, count and copies to txtNum_TextChanged, and the prefix box to its
    /// Leave and TextChanged handlers.
    /// </summary>
    private void InitializeComponent()
    {
        label6 = new System.Windows.Forms.Label();
        label4 = new System.Windows.Forms.Label();
        label12 = new System.Windows.Forms.Label();
        label11 = new System.Windows.Forms.Label();
        label8 = new System.Windows.Forms.Label();
        groupBox4 = new System.Windows.Forms.GroupBox();
        txtSumNum = new CustomComponent.RNumTextBox();
        txtCopyNum = new CustomComponent.RNumTextBox();
        txtAddNum = new CustomComponent.RNumTextBox();
        label10 = new System.Windows.Forms.Label();
        label9 = new System.Windows.Forms.Label();
        txtIncNum = new CustomComponent.RNumTextBox();
        txtEndNum = new CustomComponent.RNumTextBox();
        txtStartNum = new CustomComponent.RNumTextBox();
        label1 = new System.Windows.Forms.Label();
        txtData = new CustomComponent.RNumTextBox();
        label13 = new System.Windows.Forms.Label();
        txtFormat = new CustomComponent.RNumTextBox();
        groupBox4.SuspendLayout();
        SuspendLayout();
        // 
        // label6
        // 
        label6.AutoSize = true;
        label6.Location = new System.Drawing.Point(211, 11);
        label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        label6.Name = "label6";
        label6.Size = new System.Drawing.Size(55, 15);
        label6.TabIndex = 19;
        label6.Text = "終了番号";
        // 
        // label4
        // 
        label4.AutoSize = true;
        label4.Location = new System.Drawing.Point(96, 11);
        label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(55, 15);
        label4.TabIndex = 16;
        label4.Text = "開始番号";
        // 
        // label12
        // 
        label12.AutoSize = true;
        label12.Location = new System.Drawing.Point(174, 15);
        label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        label12.Name = "label12";
        label12.Size = new System.Drawing.Size(55, 15);
        label12.TabIndex = 6;
        label12.Text = "合計枚数";
        // 
        // label11
        // 
        label11.AutoSize = true;
        label11.Location = new System.Drawing.Point(120, 15);
        label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        label11.Name = "label11";
        label11.Size = new System.Drawing.Size(44, 15);
        label11.TabIndex = 4;
        label11.Text = "コピー数";
        // 
        // label8
        // 
        label8.AutoSize = true;
        label8.Location = new System.Drawing.Point(184, 33);
        label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        label8.Name = "label8";
        label8.Size = new System.Drawing.Size(19, 15);
        label8.TabIndex = 2;
        label8.Text = "～";
        // 
        // groupBox4
        // 
        groupBox4.Controls.Add(txtSumNum);
        groupBox4.Controls.Add(label12);
        groupBox4.Controls.Add(txtCopyNum);
        groupBox4.Controls.Add(label11);
        groupBox4.Controls.Add(txtAddNum);
        groupBox4.Controls.Add(label10);
        groupBox4.Controls.Add(label9);
        groupBox4.Controls.Add(txtIncNum);
        groupBox4.Location = new System.Drawing.Point(299, -4);
        groupBox4.Margin = new System.Windows.Forms.Padding(4);
        groupBox4.Name = "groupBox4";
        groupBox4.Padding = new System.Windows.Forms.Padding(4);
        groupBox4.Size = new System.Drawing.Size(267, 63);
        groupBox4.TabIndex = 5;
        groupBox4.TabStop = false;
        // 
        // txtSumNum
        // 
        txtSumNum.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
        txtSumNum.DataValue = new decimal(new int[] { 1, 0, 0, 0 });
        txtSumNum.DataValueString = "1";
        txtSumNum.DefaultValue = new decimal(new int[] { 1, 0, 0, 0 });
        txtSumNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
        txtSumNum.Location = new System.Drawing.Point(174, 34);
        txtSumNum.Margin = new System.Windows.Forms.Padding(2);
        txtSumNum.MaxLength = 6;
        txtSumNum.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
        txtSumNum.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
        txtSumNum.Name = "txtSumNum";
        txtSumNum.NumberFormat = "##0";
        txtSumNum.ReadOnly = true;
        txtSumNum.Size = new System.Drawing.Size(86, 23);
        txtSumNum.TabIndex = 7;
        txtSumNum.TabStop = false;
        txtSumNum.Text = "1";
        txtSumNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // txtCopyNum
        // 
        txtCopyNum.DataValue = new decimal(new int[] { 1, 0, 0, 0 });
        txtCopyNum.DataValueString = "1";
        txtCopyNum.DefaultValue = new decimal(new int[] { 1, 0, 0, 0 });
        txtCopyNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
        txtCopyNum.Location = new System.Drawing.Point(120, 34);
        txtCopyNum.Margin = new System.Windows.Forms.Padding(2);
        txtCopyNum.MaxLength = 2;
        txtCopyNum.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
        txtCopyNum.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
        txtCopyNum.Name = "txtCopyNum";
        txtCopyNum.NumberFormat = "##0";
        txtCopyNum.Size = new System.Drawing.Size(52, 23);
        txtCopyNum.TabIndex = 5;
        txtCopyNum.Text = "1";
        txtCopyNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        txtCopyNum.TextChanged += new System.EventHandler(txtNum_TextChanged);
        // 
        // txtAddNum
        // 
        txtAddNum.DataValue = new decimal(new int[] { 1, 0, 0, 0 });
        txtAddNum.DataValueString = "1";
        txtAddNum.DefaultValue = new decimal(new int[] { 1, 0, 0, 0 });
        txtAddNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
        txtAddNum.Location = new System.Drawing.Point(64, 34);
        txtAddNum.Margin = new System.Windows.Forms.Padding(2);
        txtAddNum.MaxLength = 6;
        txtAddNum.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
        txtAddNum.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
        txtAddNum.Name = "txtAddNum";
        txtAddNum.NumberFormat = "##0";
        txtAddNum.Size = new System.Drawing.Size(52, 23);
        txtAddNum.TabIndex = 3;
        txtAddNum.Text = "1";
        txtAddNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        txtAddNum.TextChanged += new System.EventHandler(txtNum_TextChanged);
        // 
        // label10
        // 
        label10.AutoSize = true;
        label10.Location = new System.Drawing.Point(64, 15);
        label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        label10.Name = "label10";
        label10.Size = new System.Drawing.Size(43, 15);
        label10.TabIndex = 2;
        label10.Text = "追加数";
        // 
        // label9
        // 
        label9.AutoSize = true;
        label9.Location = new System.Drawing.Point(8, 15);
        label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        label9.Name = "label9";
        label9.Size = new System.Drawing.Size(43, 15);
        label9.TabIndex = 0;
        label9.Text = "増加値";
        // 
        // txtIncNum
        // 
        txtIncNum.DataValue = new decimal(new int[] { 1, 0, 0, 0 });
        txtIncNum.DataValueString = "1";
        txtIncNum.DefaultValue = new decimal(new int[] { 1, 0, 0, 0 });
        txtIncNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
        txtIncNum.Location = new System.Drawing.Point(8, 34);
        txtIncNum.Margin = new System.Windows.Forms.Padding(2);
        txtIncNum.MaxLength = 6;
        txtIncNum.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
        txtIncNum.MinValue = new decimal(new int[] { 0, 0, 0, 65536 });
        txtIncNum.Name = "txtIncNum";
        txtIncNum.NumberFormat = "##0";
        txtIncNum.Size = new System.Drawing.Size(52, 23);
        txtIncNum.TabIndex = 1;
        txtIncNum.Text = "1";
        txtIncNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        txtIncNum.TextChanged += new System.EventHandler(txtNum_TextChanged);
        // 
        // txtEndNum
        // 
        txtEndNum.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
        txtEndNum.DataValue = new decimal(new int[] { 0, 0, 0, 0 });
        txtEndNum.DataValueString = "0";
        txtEndNum.DefaultValue = new decimal(new int[] { 0, 0, 0, 65536 });
        txtEndNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
        txtEndNum.Location = new System.Drawing.Point(211, 30);
        txtEndNum.Margin = new System.Windows.Forms.Padding(4);
        txtEndNum.MaxLength = 12;
        txtEndNum.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
        txtEndNum.MinValue = new decimal(new int[] { 0, 0, 0, 65536 });
        txtEndNum.Name = "txtEndNum";
        txtEndNum.NumberFormat = "000000000000";
        txtEndNum.ReadOnly = true;
        txtEndNum.Size = new System.Drawing.Size(80, 23);
        txtEndNum.TabIndex = 3;
        txtEndNum.TabStop = false;
        txtEndNum.Text = "000000000000";
        txtEndNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // txtStartNum
        // 
        txtStartNum.DataValue = new decimal(new int[] { 0, 0, 0, 0 });
        txtStartNum.DataValueString = "0";
        txtStartNum.DefaultValue = new decimal(new int[] { 0, 0, 0, 65536 });
        txtStartNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
        txtStartNum.Location = new System.Drawing.Point(96, 30);
        txtStartNum.Margin = new System.Windows.Forms.Padding(4);
        txtStartNum.MaxLength = 12;
        txtStartNum.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
        txtStartNum.MinValue = new decimal(new int[] { 0, 0, 0, 65536 });
        txtStartNum.Name = "txtStartNum";
        txtStartNum.NumberFormat = "00000";
        txtStartNum.Size = new System.Drawing.Size(80, 23);
        txtStartNum.TabIndex = 1;
        txtStartNum.Text = "00000";
        txtStartNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        txtStartNum.TextChanged += new System.EventHandler(txtNum_TextChanged);
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Location = new System.Drawing.Point(15, 11);
        label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(57, 15);
        label1.TabIndex = 35;
        label1.Text = "国/メーカー";
        // 
        // txtData
        // 
        txtData.DataValue = new decimal(new int[] { -539222987, 2, 0, 0 });
        txtData.DataValueString = "12345678901";
        txtData.DefaultValue = new decimal(new int[] { 0, 0, 0, 65536 });
        txtData.ImeMode = System.Windows.Forms.ImeMode.Disable;
        txtData.IsEmptyPermit = true;
        txtData.IsValueVerify = false;
        txtData.Location = new System.Drawing.Point(15, 30);
        txtData.Margin = new System.Windows.Forms.Padding(4);
        txtData.MaxLength = 11;
        txtData.MaxValue = new decimal(new int[] { 1215752191, 23, 0, 0 });
        txtData.MinValue = new decimal(new int[] { 0, 0, 0, 65536 });
        txtData.Name = "txtData";
        txtData.NumberFormat = "0";
        txtData.Size = new System.Drawing.Size(75, 23);
        txtData.TabIndex = 0;
        txtData.Text = "12345678901";
        txtData.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        txtData.TextChanged += new System.EventHandler(txtData_TextChanged);
        txtData.Leave += new System.EventHandler(txtData_Leave);
        // 
        // label13
        // 
        label13.AutoSize = true;
        label13.Location = new System.Drawing.Point(20, 66);
        label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        label13.Name = "label13";
        label13.Size = new System.Drawing.Size(55, 15);
        label13.TabIndex = 37;
        label13.Text = "連番桁数";
        label13.Visible = false;
        // 
        // txtFormat
        // 
        txtFormat.DataValue = new decimal(new int[] { 5, 0, 0, 0 });
        txtFormat.DataValueString = "5";
        txtFormat.DefaultValue = new decimal(new int[] { 1, 0, 0, 0 });
        txtFormat.ImeMode = System.Windows.Forms.ImeMode.Disable;
        txtFormat.Location = new System.Drawing.Point(20, 85);
        txtFormat.Margin = new System.Windows.Forms.Padding(4);
        txtFormat.MaxLength = 2;
        txtFormat.MaxValue = new decimal(new int[] { 12, 0, 0, 0 });
        txtFormat.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
        txtFormat.Name = "txtFormat";
        txtFormat.NumberFormat = "##0";
        txtFormat.Size = new System.Drawing.Size(52, 23);
        txtFormat.TabIndex = 4;
        txtFormat.Text = "5";
        txtFormat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        txtFormat.Visible = false;
        txtFormat.TextChanged += new System.EventHandler(txtFormat_TextChanged);
        // 
        // RAutoInputJan13
        // 
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        Controls.Add(label13);
        Controls.Add(txtFormat);
        Controls.Add(label1);
        Controls.Add(txtData);
        Controls.Add(txtEndNum);
        Controls.Add(label6);
        Controls.Add(label4);
        Controls.Add(label8);
        Controls.Add(groupBox4);
        Controls.Add(txtStartNum);
        Margin = new System.Windows.Forms.Padding(4);
        Name = "RAutoInputJan13";
        Size = new System.Drawing.Size(577, 126);
        groupBox4.ResumeLayout(false);
        groupBox4.PerformLayout();
        ResumeLayout(false);
        PerformLayout();

    }
}
