/*
 * UPC-A input panel over a numeric text box limited to 11 digits. Typing, setting Data1 or
 * changing CheckDigit recomputes the label, which shows the library's check digit only once all 11
 * digits are present. VerifyInputData enforces the length, then asks RSakuraBar to verify the
 * digits with the current checkDigit, and throws on any non-zero code.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static DalraNor.SakuraBar.REnum;

namespace DalraNor.SakuraBar.BarcodeInput;

public class RBarcodeInputUpcA : UserControl, IBarcodeInput
{
    private const string version = "2.00";
    public string Version => version;

    public int BarcodeOption
    {
        get { return -1; }
        set { }
    }

    /// <summary>
    /// Passed to both CalcCheckDigit and SBarVerifyData; starts at 2, and the setter refreshes the
    /// label at once.
    /// </summary>
    private int checkDigit = 2;
    public int CheckDigit
    {
        get
        {
            return checkDigit;
        }
        set
        {
            checkDigit = value;
            CalcCheckDigit();
        }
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

    public RBarcodeInputUpcA()
    {
        InitializeComponent();
        txtData.TextAlign = HorizontalAlignment.Left;
        // Clears the designer's sample "12345678901" so the panel opens empty with a blank label.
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
        // The hard-coded 11 matches the designer's MaxLength: 10 digits show nothing, and 11 show
        // the computed digit.
        if (Data1.Length == 11)
        {
            lblCheckDigit.Text = RSakuraBar.CalcCheckDigit(EnumBarcodes.UPC_A, checkDigit, Data1);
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

        // Runs before the library call, so an empty or partial entry always fails here with the
        // fixed length message, even though the box itself permits an empty value.
        if (txtData.Text.Length != txtData.MaxLength)
        {
            txtData.Focus();
            throw new Exception("桁数が不正です。");
        }

        ret = RSakuraBar.SBarVerifyData(EnumBarcodes.UPC_A, checkDigit, Data1);

        if (ret != 0)
        {
            txtData.Focus();
            throw new Exception(RSakuraBar.GetErrorMessge(ret));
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
            this.btnClear = new CustomComponent.RGradientButton();
            this.txtData = new CustomComponent.RNumTextBox();
            this.SuspendLayout();
            // 
            // lblCheckDigit
            // 
            this.lblCheckDigit.AutoSize = true;
            this.lblCheckDigit.Location = new System.Drawing.Point(97, 9);
            this.lblCheckDigit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCheckDigit.Name = "lblCheckDigit";
            this.lblCheckDigit.Size = new System.Drawing.Size(13, 15);
            this.lblCheckDigit.TabIndex = 1;
            this.lblCheckDigit.Text = "9";
            // 
            // btnClear
            // 
            this.btnClear.AutoSize = true;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnClear.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnClear.Location = new System.Drawing.Point(118, 6);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(46, 25);
            this.btnClear.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // txtData
            // 
            this.txtData.DataValue = new decimal(new int[] {
            -539222987,
            2,
            0,
            0});
            this.txtData.DataValueString = "12345678901";
            this.txtData.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtData.IsEmptyPermit = true;
            this.txtData.IsValueVerify = false;
            this.txtData.Location = new System.Drawing.Point(15, 6);
            this.txtData.Margin = new System.Windows.Forms.Padding(4);
            this.txtData.MaxLength = 11;
            this.txtData.MaxValue = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.txtData.Name = "txtData";
            this.txtData.NumberFormat = "0";
            this.txtData.Size = new System.Drawing.Size(74, 23);
            this.txtData.TabIndex = 0;
            this.txtData.Text = "12345678901";
            this.txtData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            // 
            // RBarcodeInputUpcA
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.lblCheckDigit);
            this.Controls.Add(this.btnClear);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RBarcodeInputUpcA";
            this.Size = new System.Drawing.Size(274, 65);
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    private System.Windows.Forms.Label lblCheckDigit;
    private CustomComponent.RGradientButton btnClear;
    private CustomComponent.RNumTextBox txtData;

    #endregion
}
