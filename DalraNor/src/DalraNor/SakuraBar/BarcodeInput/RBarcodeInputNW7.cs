/*
 * Input panel for NW7 data. The user types only the body, without start and stop characters. The
 * check digit label is recomputed on every text change and whenever CheckDigit, StartCode or
 * StopCode is set: the body is wrapped in the two chosen characters and passed to
 * RSakuraBar.CalcCheckDigit. VerifyInputData is a separate step that a caller runs before using
 * Data1, and it throws with the library's message on any non-zero result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static DalraNor.SakuraBar.REnum;

namespace DalraNor.SakuraBar.BarcodeInput;

public class RBarcodeInputNW7 : UserControl, IBarcodeInput
{
    private const string version = "1.00";
    public string Version => version;

    public int BarcodeOption
    {
        get { return -1; }
        set { }
    }

    /// <summary>
    /// Passed as the second argument to both the calculation and the verification; starts at 1, and
    /// setting it refreshes the label at once.
    /// </summary>
    private int checkDigit = 1;
    public int CheckDigit
    {
        get
        {
            return checkDigit;
        }
        set
        {
            checkDigit = value;
            CaclCheckDigit();
        }
    }

    /// <summary>
    /// Index into the character table in CaclCheckDigit. It must stay within 0 to 14 or the indexer
    /// throws once data is present; the default 0 selects 'a'.
    /// </summary>
    private int startCode;
    public int StartCode
    {
        get
        {
            return startCode;
        }
        set
        {
            startCode = value;
            CaclCheckDigit();
        }
    }

    private int stopCode;
    public int StopCode
    {
        get
        {
            return stopCode;
        }
        set
        {
            stopCode = value;
            CaclCheckDigit();
        }
    }

    public RBarcodeInputNW7()
    {
        InitializeComponent();
        DataClear();
    }
    private void btnClear_Click(object sender, EventArgs e)
    {
        DataClear();
        txtData.Focus();
    }
    private void txtData_TextChanged(object sender, EventArgs e)
    {
        CaclCheckDigit();
    }
    private void DataClear()
    {
        txtData.Text = "";
        lblCheckDigit.Text = "";
    }
    /// <summary>
    /// Example: startCode 0, stopCode 0 and Data1 "123" send "a123a". Empty data clears the label
    /// without calling the library.
    /// </summary>
    public void CaclCheckDigit()
    {
        if (Data1.Length > 0)
        {
            lblCheckDigit.Text = RSakuraBar.CalcCheckDigit(EnumBarcodes.NW7, checkDigit,
                "abcdtn*eABCDTNE"[startCode] + Data1 + "abcdtn*eABCDTNE"[stopCode]);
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
    public virtual string Data1 { get { return txtData.Text; } set { txtData.Text = value; CaclCheckDigit(); } }
    public virtual string Data2 { get { return ""; } set { } }

    public void VerifyInputData()
    {
        int ret;
        // Wraps the body in 'a' at both ends regardless of StartCode and StopCode, so only the
        // body and checkDigit affect the result.
        ret = RSakuraBar.SBarVerifyData(EnumBarcodes.NW7, checkDigit, "a" + Data1 + "a");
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtData = new CustomComponent.RTextBox();
            this.btnClear = new CustomComponent.RGradientButton();
            this.SuspendLayout();
            // 
            // lblCheckDigit
            // 
            this.lblCheckDigit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCheckDigit.AutoSize = true;
            this.lblCheckDigit.Location = new System.Drawing.Point(582, 10);
            this.lblCheckDigit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCheckDigit.Name = "lblCheckDigit";
            this.lblCheckDigit.Size = new System.Drawing.Size(13, 15);
            this.lblCheckDigit.TabIndex = 24;
            this.lblCheckDigit.Text = "9";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 34);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(256, 15);
            this.label1.TabIndex = 23;
            this.label1.Text = "スタートストップコードを除いたデータを入力してください。";
            // 
            // txtData
            // 
            this.txtData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtData.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtData.Location = new System.Drawing.Point(15, 6);
            this.txtData.Margin = new System.Windows.Forms.Padding(4);
            this.txtData.MaxLength = 200;
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(560, 23);
            this.txtData.TabIndex = 22;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.AutoSize = true;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnClear.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnClear.Location = new System.Drawing.Point(601, 6);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(46, 25);
            this.btnClear.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnClear.TabIndex = 21;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // RBarcodeInputNW7
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblCheckDigit);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.btnClear);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RBarcodeInputNW7";
            this.Size = new System.Drawing.Size(651, 64);
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    private System.Windows.Forms.Label lblCheckDigit;
    private System.Windows.Forms.Label label1;
    private CustomComponent.RTextBox txtData;
    private CustomComponent.RGradientButton btnClear;

    #endregion
}
