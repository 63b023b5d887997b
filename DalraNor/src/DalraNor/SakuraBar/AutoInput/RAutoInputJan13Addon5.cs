/*
 * Lets the user key in the first 12 digits of a JAN-13 code and a 5-digit add-on, shows the
 * computed 13th digit beside them, and holds a copy count from 1 to 99. Every edit in either digit
 * box recomputes the check digit through RSakuraBar and, once a box is full, moves focus on in tab
 * order. HeadStr packs and unpacks the two boxes as one space-separated string. VerifyInputData
 * checks both lengths locally, then hands that string to RSakuraBar for a full check, throwing on
 * any failure.
 */
using CustomComponent;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static DalraNor.SakuraBar.RSakuraBar;
using DalraNor.SakuraBar;

namespace DalraNor.SakuraBar.AutoInput
{
    public class RAutoInputJan13Addon5 : UserControl, IAutoInputBarcode
    {
        private const string version = "2.00";
        public string Version { get { return version; } }
        /// <summary>
        /// Rule value handed to RSakuraBar both when computing and when verifying; the CheckDigit
        /// setter re-runs CalcCheckDigit so the shown digit follows a change.
        /// </summary>
        private int checkDigit = 2;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label4;
        private RNumTextBox txtAddon;
        private System.Windows.Forms.Label lblCheckDigit;
        private RGradientButton btnClear;
        private System.Windows.Forms.GroupBox groupBox4;
        private RNumTextBox txtCopyNum;
        private Label label11;
        private RNumTextBox txtData;
        private Label label1;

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
        /// JAN + ' ' + アドオン で記録する - Readerとの相互変換に必要なのでこのままにしている
        /// </summary>
        public string HeadStr
        {
            // Gives "" unless both boxes are full, so a partial entry is never stored; e.g. data
            // 123456789012 and add-on 12345 give the 18-character "123456789012 12345".
            get
            {
                // 13桁以外で記録することはありえない
                if (txtData.Text.Length != 12) return "";

                // アドオンが3桁はありええない（分かりにくいから5桁に固定）
                if (txtAddon.Text.Length != 5) return "";

                return txtData.Text + " " + txtAddon.Text;
            }

            // Accepts the 12-digit form written by the getter, or a 13-digit form that still
            // carries its check digit; any other length, or no space at the expected index, clears
            // the whole panel.
            set
            {
                // JAN12桁/13桁 + " " + アドオン5桁(18,19) について対応
                if (value.Length == 18 && value[12] == ' ')
                {
                    // 12桁(space)アドオン5桁
                    txtData.Text = value.Substring(0, 12);
                    txtAddon.Text = value.Substring(13, 5);
                    CalcCheckDigit();
                }
                else if (value.Length == 19 && value[13] == ' ')
                {
                    // 13桁(space)アドオン5桁
                    txtData.Text = value.Substring(0, 12);
                    // For "1234567890128 12345" the space sits at index 13, so the add-on starts
                    // at 14 and the 13th digit is dropped: txtData keeps only the first 12, and
                    // the check digit is recomputed rather than taken from the input.
                    txtAddon.Text = value.Substring(14, 5);
                    CalcCheckDigit();
                }
                else
                {
                    DataClear();
                }
            }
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
        
        public virtual string Data2 { get { return ""; } set { } }

        public RAutoInputJan13Addon5()
        {
            InitializeComponent();
            txtData.TextAlign = HorizontalAlignment.Left;
            // Wipes the sample digits and the "9" that the designer puts in the boxes and label,
            // and sets the copy count back to 1.
            DataClear();
        }

        private void btnClear_Click(object sender, EventArgs e) { DataClear(); txtData.Focus(); }

        private void DataClear()
        {
            txtData.Text = "";
            lblCheckDigit.Text = "";
            txtAddon.Text = "";
            txtCopyNum.DataValue = 1;
        }

        /// <summary>
        /// Also wired to txtAddon.TextChanged, which is why the box is read from sender. A full box
        /// moves focus forward in tab order, from the JAN box to the add-on and from the add-on on
        /// to the copy count.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            CalcCheckDigit();
            TextBox tb = (TextBox)sender;
            if (tb.Text.Length == tb.MaxLength)
            {
                // 後にテキストが存在すればそのテキストにカーソルを飛ばす
                ProcessTabKey(true);
            }
        }

        /// <summary>
        /// Shows a digit only when all 12 data digits are present and treats them as JAN13; any
        /// shorter entry blanks the label. Add-on edits also reach here but do not change the
        /// result.
        /// </summary>
        public void CalcCheckDigit()
        {
            string data = txtData.Text;
            if (data.Length == 12)
            {
                lblCheckDigit.Text = RSakuraBar.CalcCheckDigit(REnum.EnumBarcodes.JAN13, checkDigit, data);
            }
            else
            {
                lblCheckDigit.Text = "";
            }
        }

        public void SetCalcNum() { }

        /// <summary>
        /// Stops at the first failure, focusing the faulty box and throwing. Once both lengths
        /// match their MaxLength (12 and 5), HeadStr is the full 18-character string, so RSakuraBar
        /// verifies it as JAN13ADDON, and any nonzero result code is turned into its message.
        /// </summary>
        public void VerifyInputData()
        {
            if (txtData.Text.Length != txtData.MaxLength) { txtData.Focus(); throw new Exception("JANの桁数が不正です。"); }
            if (txtAddon.Text.Length != txtAddon.MaxLength) { txtAddon.Focus(); throw new Exception("アドオンの桁数が不正です。"); }
            int iRes = RSakuraBar.SBarVerifyData(REnum.EnumBarcodes.JAN13ADDON, CheckDigit, HeadStr);
            if (iRes != 0) { txtData.Focus(); throw new Exception(RSakuraBar.GetErrorMessge(iRes)); }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose; the base call then
            // handles the control itself.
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
            label4 = new Label();
            lblCheckDigit = new Label();
            groupBox4 = new GroupBox();
            txtCopyNum = new RNumTextBox();
            label11 = new Label();
            label1 = new Label();
            txtData = new RNumTextBox();
            txtAddon = new RNumTextBox();
            btnClear = new RGradientButton();
            groupBox4.SuspendLayout();
            SuspendLayout();
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(122, 10);
            label4.Margin = new Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(42, 15);
            label4.TabIndex = 7;
            label4.Text = "アドオン";
            // 
            // lblCheckDigit
            // 
            lblCheckDigit.AutoSize = true;
            lblCheckDigit.Location = new System.Drawing.Point(105, 33);
            lblCheckDigit.Margin = new Padding(4, 0, 4, 0);
            lblCheckDigit.Name = "lblCheckDigit";
            lblCheckDigit.Size = new System.Drawing.Size(13, 15);
            lblCheckDigit.TabIndex = 1;
            lblCheckDigit.Text = "9";
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(txtCopyNum);
            groupBox4.Controls.Add(label11);
            groupBox4.Location = new System.Drawing.Point(179, -6);
            groupBox4.Margin = new Padding(4);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new Padding(4);
            groupBox4.Size = new System.Drawing.Size(87, 71);
            groupBox4.TabIndex = 3;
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
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(15, 11);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(28, 15);
            label1.TabIndex = 36;
            label1.Text = "JAN";
            // 
            // txtData
            // 
            txtData.DataValue = 123456789012L;
            txtData.DataValueString = "123456789012";
            txtData.ImeMode = ImeMode.Disable;
            txtData.IsEmptyPermit = true;
            txtData.IsValueVerify = false;
            txtData.Location = new System.Drawing.Point(15, 30);
            txtData.Margin = new Padding(4);
            txtData.MaxLength = 12;
            txtData.MaxValue = 999999999999L;
            txtData.Name = "txtData";
            txtData.NumberFormat = "0";
            txtData.Size = new System.Drawing.Size(82, 23);
            txtData.TabIndex = 0;
            txtData.Text = "123456789012";
            txtData.TextAlign = HorizontalAlignment.Right;
            txtData.TextChanged += txtData_TextChanged;
            // 
            // txtAddon
            // 
            txtAddon.DataValue = 99999L;
            txtAddon.DataValueString = "99999";
            txtAddon.ImeMode = ImeMode.Disable;
            txtAddon.IsEmptyPermit = true;
            txtAddon.IsValueVerify = false;
            txtAddon.Location = new System.Drawing.Point(125, 29);
            txtAddon.Margin = new Padding(4);
            txtAddon.MaxLength = 5;
            txtAddon.MaxValue = 99999L;
            txtAddon.Name = "txtAddon";
            txtAddon.NumberFormat = "0";
            txtAddon.Size = new System.Drawing.Size(46, 23);
            txtAddon.TabIndex = 2;
            txtAddon.Text = "99999";
            txtAddon.TextAlign = HorizontalAlignment.Right;
            txtAddon.TextChanged += txtData_TextChanged;
            // 
            // btnClear
            // 
            btnClear.AutoSize = true;
            btnClear.Cursor = Cursors.Hand;
            btnClear.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
            btnClear.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnClear.Location = new System.Drawing.Point(274, 29);
            btnClear.Margin = new Padding(4);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(46, 25);
            btnClear.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
            btnClear.TabIndex = 4;
            btnClear.Text = "クリア";
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += btnClear_Click;
            // 
            // RAutoInputJan13Addon5
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(label1);
            Controls.Add(txtData);
            Controls.Add(groupBox4);
            Controls.Add(label4);
            Controls.Add(txtAddon);
            Controls.Add(lblCheckDigit);
            Controls.Add(btnClear);
            Margin = new Padding(4);
            Name = "RAutoInputJan13Addon5";
            Size = new System.Drawing.Size(325, 73);
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
