/*
 * Base of the copy-only panels (GS1-128 text, GS1 DataBar Expanded, GS1 QR): it shows the typed-data
 * panel of the same kind with a copy count beside it. HeadStr is that panel's Data1; Data2,
 * Seguments, the options and VerifyInputData are passed to it. There are no running numbers, so
 * StartNum, Format, IncNum and AddNum are fixed and SetCalcNum does nothing.
 */
using System.ComponentModel;
using CustomComponent;
using DalraNor.SakuraBar.BarcodeInput;

namespace DalraNor.SakuraBar.AutoInput;

public abstract class RAutoInputCopy : UserControl, IAutoInputBarcode
{
    private const string version = "1.00";
    public string Version => version;

    private readonly IBarcodeInput input;

    protected RAutoInputCopy(IBarcodeInput input)
    {
        InitializeComponent();
        this.input = input;
        // Added last and brought to the front, so it fills what the copy count leaves.
        Control ctrl = (Control)input;
        ctrl.Dock = DockStyle.Fill;
        Controls.Add(ctrl);
        ctrl.BringToFront();
    }

    /// <summary>
    /// Virtual so a subclass can map the host's option before it reaches the wrapped panel, as
    /// RAutoInputMedical128 turns option 3 into AUTO128 and any other value into MEDICAL128.
    /// </summary>
    public virtual int BarcodeOption { get { return input.BarcodeOption; } set { input.BarcodeOption = value; } }
    public int CheckDigit { get { return input.CheckDigit; } set { input.CheckDigit = value; } }
    public int StartCode { get { return input.StartCode; } set { input.StartCode = value; } }
    public int StopCode { get { return input.StopCode; } set { input.StopCode = value; } }
    public string HeadStr { get { return input.Data1; } set { input.Data1 = value; } }
    /// <summary>
    /// The setters drop the value, so reading any of these four back after a set still gives -1,
    /// -1, 1 and 1.
    /// </summary>
    public decimal StartNum { get { return -1M; } set { } }
    public int Format { get { return -1; } set { } }
    public int IncNum { get { return 1; } set { } }
    public int AddNum { get { return 1; } set { } }
    /// <summary>
    /// The box holds a decimal, cut to int here; it is set up for 1 to 99 with a default of 1.
    /// </summary>
    public int CopyNum { get { return (int)txtCopyNum.DataValue; } set { txtCopyNum.DataValue = value; } }
    public int Seguments { get { return input.Seguments; } set { input.Seguments = value; } }
    public string Data2 { get { return input.Data2; } set { input.Data2 = value; } }

    public void SetCalcNum() { }

    /// <summary>
    /// Only the wrapped panel's entry is checked; the copy count is not.
    /// </summary>
    public void VerifyInputData()
    {
        input.VerifyInputData();
    }

    private IContainer components;
    private GroupBox groupBox4;
    private RNumTextBox txtCopyNum;
    private Label label11;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        // base.Dispose also disposes the child controls, the wrapped input panel among them.
        base.Dispose(disposing);
    }

    /// <summary>
    /// The copy box is 87 pixels wide, docked right in a 629 by 73 control.
    /// </summary>
    private void InitializeComponent()
    {
        groupBox4 = new GroupBox();
        txtCopyNum = new RNumTextBox();
        label11 = new Label();
        groupBox4.SuspendLayout();
        SuspendLayout();
        // 
        // groupBox4
        // 
        groupBox4.Controls.Add(txtCopyNum);
        groupBox4.Controls.Add(label11);
        groupBox4.Dock = DockStyle.Right;
        groupBox4.Margin = new Padding(4);
        groupBox4.Name = "groupBox4";
        groupBox4.Padding = new Padding(4);
        groupBox4.Size = new System.Drawing.Size(87, 71);
        groupBox4.TabIndex = 1;
        groupBox4.TabStop = false;
        // 
        // txtCopyNum
        // 
        txtCopyNum.DataValue = 1M;
        txtCopyNum.DataValueString = "1";
        txtCopyNum.DefaultValue = 1M;
        txtCopyNum.ImeMode = ImeMode.Disable;
        txtCopyNum.Location = new System.Drawing.Point(8, 35);
        txtCopyNum.Margin = new Padding(4);
        txtCopyNum.MaxLength = 2;
        txtCopyNum.MaxValue = 99M;
        txtCopyNum.MinValue = 1M;
        txtCopyNum.Name = "txtCopyNum";
        txtCopyNum.NumberFormat = "##0";
        txtCopyNum.Size = new System.Drawing.Size(68, 23);
        txtCopyNum.TabIndex = 1;
        txtCopyNum.Text = "1";
        txtCopyNum.TextAlign = HorizontalAlignment.Right;
        // 
        // label11
        // 
        label11.AutoSize = true;
        label11.Location = new System.Drawing.Point(6, 17);
        label11.Margin = new Padding(4, 0, 4, 0);
        label11.Name = "label11";
        label11.Size = new System.Drawing.Size(44, 15);
        label11.TabIndex = 0;
        label11.Text = "コピー数";
        // 
        // RAutoInputCopy
        // 
        AutoScaleMode = AutoScaleMode.None;
        Controls.Add(groupBox4);
        Margin = new Padding(4);
        Name = "RAutoInputCopy";
        Size = new System.Drawing.Size(629, 73);
        groupBox4.ResumeLayout(false);
        groupBox4.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
