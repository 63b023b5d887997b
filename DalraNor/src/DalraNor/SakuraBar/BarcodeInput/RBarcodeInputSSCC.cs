/*
 * SSCC input panel that takes the 17-digit body shown after a fixed "(00)" label. The check digit
 * label fills in only once the text reaches MaxLength. VerifyInputData checks the length itself
 * before handing "(00)" plus the digits to RSakuraBar's MEDICAL128 verifier.
 */
using System;
using CustomComponent;
using System.ComponentModel;
using System.Windows.Forms;
using static DalraNor.SakuraBar.REnum;

namespace DalraNor.SakuraBar.BarcodeInput;

public class RBarcodeInputSSCC : UserControl, IBarcodeInput
{
    private const string version = "1.00";
    public string Version => version;

    public int BarcodeOption
    {
        get { return -1; }
        set { }
    }

    /// <summary>
    /// Always 2 and passed to CalcCheckDigit; the setter ignores assignments.
    /// </summary>
    public int CheckDigit
    {
        get { return 2; }
        set { }
    }

    public int StartCode
    {
        get { return -1; }
        set { }
    }

    public int StopCode
    {
        get { return -1; }
        set { }
    }

    public RBarcodeInputSSCC()
    {
        InitializeComponent();
        // Overrides the centred alignment the designer sets.
        txtData.TextAlign = HorizontalAlignment.Left;
        // Removes the sample digits the designer puts in the box; the resulting TextChanged also
        // blanks the label.
        DataClear();
    }
    private void btnClear_Click(object sender, EventArgs e)
    {
        DataClear();
        txtData.Focus();
    }
    private void DataClear()
    {
        txtData.Text = "";
        lblCheckDigit.Text = "";
    }
    private void txtData_TextChanged(object sender, EventArgs e)
    {
        CalcCheckDigit();
    }
    public void CalcCheckDigit()
    {
        // MaxLength is 17 from the designer, so 16 digits leave the label blank and the 17th
        // triggers the calculation.
        if (Data1.Length == txtData.MaxLength)
        {
            lblCheckDigit.Text = RSakuraBar.CalcCheckDigit(EnumBarcodes.SSCC, CheckDigit, Data1);
        }
        else
        {
            lblCheckDigit.Text = "";
        }
    }
    public virtual int Seguments
    {
        get { return 0; }
        set { }
    }

    public virtual int DataInputLength
    {
        get { return 0; }
        set { }
    }
    public virtual string Data1 { get { return txtData.Text; } set { txtData.Text = value; CalcCheckDigit(); } }
    public virtual string Data2 { get { return ""; } set { } }

    public void VerifyInputData()
    {
        int ret;
        string para2;

        // The length check comes first, so a short entry fails with the fixed message and never
        // reaches the library.
        if (txtData.Text.Length != txtData.MaxLength)
        {
            txtData.Focus();
            throw new Exception("桁数が不正です。");
        }

        ret = RSakuraBar.SBarVerifyData(EnumBarcodes.MEDICAL128, 1, "(00)" + txtData.Text, out para2);

        // Codes -304 and -305 are accepted alongside 0; every other code throws with the library
        // message built from ret and para2.
        if ((ret != 0) && (ret != -304) && (ret != -305))
        {
            txtData.Focus();
            throw new Exception(RSakuraBar.GetErrorMessge(ret, para2));
        }
    }

    #region Windows フォーム デザイナで生成されたコード

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private IContainer? components;

    private void InitializeComponent()
    {
            this.lblCheckDigit = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtData = new CustomComponent.RTextBox();
            this.btnClear = new CustomComponent.RGradientButton();
            this.SuspendLayout();
            // 
            // lblCheckDigit
            // 
            this.lblCheckDigit.AutoSize = true;
            this.lblCheckDigit.Location = new System.Drawing.Point(169, 10);
            this.lblCheckDigit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCheckDigit.Name = "lblCheckDigit";
            this.lblCheckDigit.Size = new System.Drawing.Size(13, 15);
            this.lblCheckDigit.TabIndex = 4;
            this.lblCheckDigit.Text = "9";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 15);
            this.label1.TabIndex = 6;
            this.label1.Text = "(00)";
            // 
            // txtData
            // 
            this.txtData.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtData.IsNumber = true;
            this.txtData.Location = new System.Drawing.Point(50, 6);
            this.txtData.Margin = new System.Windows.Forms.Padding(4);
            this.txtData.MaxLength = 17;
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(111, 23);
            this.txtData.TabIndex = 3;
            this.txtData.Text = "12345678901234567";
            this.txtData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            // 
            // btnClear
            // 
            this.btnClear.AutoSize = true;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnClear.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnClear.Location = new System.Drawing.Point(190, 6);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(46, 25);
            this.btnClear.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // RBarcodeInputSSCC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.lblCheckDigit);
            this.Controls.Add(this.btnClear);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RBarcodeInputSSCC";
            this.Size = new System.Drawing.Size(371, 70);
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    private System.Windows.Forms.Label lblCheckDigit;
    private CustomComponent.RTextBox txtData;
    private CustomComponent.RGradientButton btnClear;
    private System.Windows.Forms.Label label1;

    #endregion
}
