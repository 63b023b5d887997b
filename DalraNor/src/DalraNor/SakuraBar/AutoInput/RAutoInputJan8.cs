/*
 * Lets the user key in the 7 data digits of a JAN-8 code, shows the computed 8th digit beside
 * them, and holds a copy count from 1 to 99. Each edit recomputes the check digit through
 * RSakuraBar, and a full entry sends focus straight to the copy count. Unlike the 13-digit panel
 * with its add-on, HeadStr here passes the raw text through in both directions. VerifyInputData
 * requires exactly 7 digits before handing them to RSakuraBar.
 */
using CustomComponent;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static DalraNor.SakuraBar.RSakuraBar;
using DalraNor.SakuraBar;

namespace DalraNor.SakuraBar.AutoInput
{
    public class RAutoInputJan8 : UserControl, IAutoInputBarcode
    {
        private const string version = "2.00";
        public string Version { get { return version; } }
        /// <summary>
        /// Rule value passed to RSakuraBar for both computing and verifying; the CheckDigit setter
        /// recomputes the label after a change.
        /// </summary>
        private int checkDigit = 2;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox4;
        private RNumTextBox txtCopyNum;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblCheckDigit;
        private RNumTextBox txtData;
        private RGradientButton btnClear;

        /// <summary>
        /// バーコードオプション
        /// </summary>
        public int BarcodeOption { get { return -1; } set { } }

        /// <summary>
        /// チェックデジット
        /// </summary>
        public int CheckDigit { get { return checkDigit; } set { checkDigit = value; CalcCheckDigit(); } }

        /// <summary>
        /// スタートコード
        /// </summary>
        public int StartCode { get { return -1; } set { } }

        /// <summary>
        /// ストップコード
        /// </summary>
        public int StopCode { get { return -1; } set { } }

        /// <summary>
        /// JAN8桁で記録する
        /// </summary>
        public string HeadStr
        {
            // Returns the text exactly as typed, with no length check, so a partial or empty entry
            // passes through unchanged.
            get { return txtData.Text; }

            // Stores the value unchecked; its length matters only later, in CalcCheckDigit and
            // VerifyInputData.
            set { txtData.Text = value; CalcCheckDigit(); }
        }

        /// <summary>
        /// 開始番号
        /// </summary>
        public decimal StartNum { get { return -1M; } set { } }
        
        /// <summary>
        /// 英数字フォーマット
        /// </summary>
        public int Format { get { return -1; } set { } }

        /// <summary>
        /// 増減項目の増加値
        /// </summary>
        public int IncNum { get { return 1; } set { } }

        /// <summary>
        /// 増分/減分
        /// </summary>
        public int AddNum { get { return 1; } set { } }

        /// <summary>
        /// コピー数
        /// </summary>
        public int CopyNum { get { return (int)txtCopyNum.DataValue; } set { txtCopyNum.DataValue = value; } }

        /// <summary>
        /// 分割印刷の有無 ない場合は空文字
        /// </summary>
        public virtual int Seguments { get { return 0; } set { } }
        /// <summary>
        /// Same text as HeadStr; CalcCheckDigit reads the digits through this property.
        /// </summary>
        public virtual string Data { get { return txtData.Text; } }
        public virtual string Data2 { get { return ""; } set { } }

        public RAutoInputJan8()
        {
            InitializeComponent();
            txtData.TextAlign = HorizontalAlignment.Left;
            // Replaces the designer's sample digits and the "9" in the check-digit label with an
            // empty entry and a copy count of 1.
            DataClear();
        }

        private void btnClear_Click(object sender, EventArgs e) { DataClear(); txtData.Focus(); }

        private void DataClear()
        {
            txtData.Text = "";
            lblCheckDigit.Text = "";
            txtCopyNum.DataValue = 1;
        }

        /// <summary>
        /// Once all 7 digits are in, focus goes directly to the copy count box rather than
        /// following the tab order.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            CalcCheckDigit();
            if (txtData.Text.Length == txtData.MaxLength)
            {
                txtCopyNum.Focus();
            }
        }

        /// <summary>
        /// Computes the 8th digit only when exactly 7 digits are present, e.g. right after the 7th
        /// keystroke; with fewer digits the label is blank.
        /// </summary>
        public void CalcCheckDigit()
        {
            if (Data.Length == 7)
            {
                lblCheckDigit.Text = RSakuraBar.CalcCheckDigit(REnum.EnumBarcodes.JAN8, CheckDigit, Data);
            }
            else
            {
                lblCheckDigit.Text = "";
            }
        }

        public void SetCalcNum() { }

        /// <summary>
        /// Throws at the first failure after focusing the data box. The first check is local and
        /// requires exactly 7 digits, matching the box's MaxLength. The second is RSakuraBar's own
        /// check of those digits as JAN8, and any nonzero result code is turned into its message.
        /// </summary>
        public void VerifyInputData()
        {
            // -- 画面固有の確認
            if (txtData.Text.Length != 7) { txtData.Focus(); throw new Exception("桁数が不正です。"); }

            string jan8SVData = txtData.Text;
            int iRes = RSakuraBar.SBarVerifyData(REnum.EnumBarcodes.JAN8, CheckDigit, jan8SVData);
            if (iRes != 0) { txtData.Focus(); throw new Exception(RSakuraBar.GetErrorMessge(iRes)); }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// コンポーネントの初期化
        /// </summary>
        private void InitializeComponent()
        {
            groupBox4 = new GroupBox();
            txtCopyNum = new RNumTextBox();
            label11 = new Label();
            lblCheckDigit = new Label();
            txtData = new RNumTextBox();
            btnClear = new RGradientButton();
            groupBox4.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(txtCopyNum);
            groupBox4.Controls.Add(label11);
            groupBox4.Location = new System.Drawing.Point(100, -5);
            groupBox4.Margin = new Padding(4);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new Padding(4);
            groupBox4.Size = new System.Drawing.Size(84, 63);
            groupBox4.TabIndex = 2;
            groupBox4.TabStop = false;
            // 
            // txtCopyNum
            // 
            txtCopyNum.DataValue = 1M;
            txtCopyNum.DataValueString = "1";
            txtCopyNum.DefaultValue = 1M;
            txtCopyNum.ImeMode = ImeMode.Disable;
            txtCopyNum.Location = new System.Drawing.Point(9, 35);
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
            label11.Location = new System.Drawing.Point(7, 18);
            label11.Margin = new Padding(4, 0, 4, 0);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(44, 15);
            label11.TabIndex = 0;
            label11.Text = "コピー数";
            // 
            // lblCheckDigit
            // 
            lblCheckDigit.AutoSize = true;
            lblCheckDigit.Location = new System.Drawing.Point(79, 33);
            lblCheckDigit.Margin = new Padding(4, 0, 4, 0);
            lblCheckDigit.Name = "lblCheckDigit";
            lblCheckDigit.Size = new System.Drawing.Size(13, 15);
            lblCheckDigit.TabIndex = 1;
            lblCheckDigit.Text = "9";
            // 
            // btnClear
            // 
            btnClear.AutoSize = true;
            btnClear.Cursor = Cursors.Hand;
            btnClear.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
            btnClear.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnClear.Location = new System.Drawing.Point(192, 30);
            btnClear.Margin = new Padding(4);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(46, 25);
            btnClear.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
            btnClear.TabIndex = 3;
            btnClear.Text = "クリア";
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += btnClear_Click;
            // 
            // txtData
            // 
            txtData.DataValue = 1234567L;
            txtData.DataValueString = "1234567";
            txtData.ImeMode = ImeMode.Disable;
            txtData.IsEmptyPermit = true;
            txtData.IsValueVerify = false;
            txtData.Location = new System.Drawing.Point(17, 30);
            txtData.Margin = new Padding(4);
            txtData.MaxLength = 7;
            txtData.MaxValue = 9999999L;
            txtData.Name = "txtData";
            txtData.NumberFormat = "0";
            txtData.Size = new System.Drawing.Size(54, 23);
            txtData.TabIndex = 0;
            txtData.Text = "1234567";
            txtData.TextAlign = HorizontalAlignment.Right;
            txtData.TextChanged += txtData_TextChanged;
            // 
            // RAutoInputJan8
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(txtData);
            Controls.Add(btnClear);
            Controls.Add(lblCheckDigit);
            Controls.Add(groupBox4);
            Margin = new Padding(4);
            Name = "RAutoInputJan8";
            Size = new System.Drawing.Size(270, 65);
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
