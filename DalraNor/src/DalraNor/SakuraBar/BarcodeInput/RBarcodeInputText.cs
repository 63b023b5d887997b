/*
 * Free-text panel with a multiline box that accepts Japanese input and a clear button. It has no
 * check digit, and VerifyInputData accepts any text. BarcodeOption is the only stored setting; the
 * other numeric properties return fixed values and ignore assignments.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.BarcodeInput;

public class RBarcodeInputText : UserControl, IBarcodeInput
{
    private const string version = "1.00";
    public string Version => version;

    /// <summary>
    /// Starts at -1; the setter stores any value without checks, and nothing else in this class
    /// reads it.
    /// </summary>
    int barcodeOption = -1;
    public int BarcodeOption
    {
        get { return barcodeOption; }
        set { barcodeOption = value; }
    }

    public int CheckDigit
    {
        get { return -1; }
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

    public RBarcodeInputText()
    {
        InitializeComponent();
        txtData.Text = "";
    }
    private void btnClear_Click(object sender, EventArgs e)
    {
        txtData.Text = "";
        txtData.Focus();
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

    /// <summary>
    /// Setting Data1 triggers no recalculation here, because this panel has no check digit label.
    /// </summary>
    public virtual string Data1 { get { return txtData.Text; } set { txtData.Text = value; } }
    public virtual string Data2 { get { return ""; } set { } }

    public void VerifyInputData()
    {
        // no verify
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
        this.txtData = new CustomComponent.RTextBox();
        this.btnDataClear = new CustomComponent.RGradientButton();
        this.lblInputDataComment = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // txtData
        // 
        this.txtData.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
        this.txtData.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
        this.txtData.IsEnter = false;
        this.txtData.Location = new System.Drawing.Point(4, 4);
        this.txtData.Margin = new System.Windows.Forms.Padding(4);
        this.txtData.Multiline = true;
        this.txtData.Name = "txtData";
        this.txtData.Size = new System.Drawing.Size(600, 48);
        this.txtData.TabIndex = 2;
        // 
        // btnDataClear
        // 
        this.btnDataClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnDataClear.AutoSize = true;
        this.btnDataClear.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnDataClear.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
        this.btnDataClear.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.btnDataClear.Location = new System.Drawing.Point(612, 4);
        this.btnDataClear.Margin = new System.Windows.Forms.Padding(4);
        this.btnDataClear.Name = "btnDataClear";
        this.btnDataClear.Size = new System.Drawing.Size(50, 25);
        this.btnDataClear.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
        this.btnDataClear.TabIndex = 3;
        this.btnDataClear.Text = "クリア";
        this.btnDataClear.UseVisualStyleBackColor = true;
        this.btnDataClear.Click += new System.EventHandler(this.btnClear_Click);
        // 
        // lblInputDataComment
        // 
        this.lblInputDataComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.lblInputDataComment.AutoSize = true;
        this.lblInputDataComment.Location = new System.Drawing.Point(4, 56);
        this.lblInputDataComment.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblInputDataComment.Name = "lblInputDataComment";
        this.lblInputDataComment.Size = new System.Drawing.Size(219, 15);
        this.lblInputDataComment.TabIndex = 5;
        this.lblInputDataComment.Text = "改行する場合は Ctrl＋Enter を押してください";
        // 
        // RBarcodeInputText
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.lblInputDataComment);
        this.Controls.Add(this.btnDataClear);
        this.Controls.Add(this.txtData);
        this.Name = "RBarcodeInputText";
        this.Size = new System.Drawing.Size(666, 76);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    private CustomComponent.RTextBox txtData;
    private CustomComponent.RGradientButton btnDataClear;
    private System.Windows.Forms.Label lblInputDataComment;

    #endregion
}
