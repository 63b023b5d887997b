/*
 * Postal barcode entry panel taking a seven-digit postal code, a free-text address line and a copy
 * count. The host reads the code through HeadStr, the address through Data2 and the count through
 * CopyNum. It calls VerifyInputData, which checks only the postal code through RYuBar and throws
 * with its message on failure. The constructor and the clear button both blank the designer's
 * sample values and reset the count to 1.
 */
using System;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.AutoInput
{
    /// <summary>
    /// 郵便番号バーコード
    /// </summary>
    public partial class RAutoInputYuBar : UserControl, IAutoInputBarcode
    {
        private const string version = "1.00";
        public string Version
        {
            get { return version; }
        }

        /// <summary>
        /// バーコードオプション
        /// </summary>
        private int barcodeOption = 1;
        /// <summary>
        /// Stored and returned unchanged; nothing in this panel reads it.
        /// </summary>
        public int BarcodeOption
        {
            get { return this.barcodeOption; }
            set { this.barcodeOption = value; }
        }

        /// チェックデジット
        public int CheckDigit
        {
            get { return -1; }
            set { }
        }

        /// スタートコード
        public int StartCode
        {
            get { return -1; }
            set { }
        }

        /// ストップコード
        public int StopCode
        {
            get { return -1; }
            set { }
        }

        /// <summary>
        /// No check digit is involved, so the setter only assigns the text.
        /// </summary>
        public string HeadStr
        {
            get { return this.txtPostNo.Text; }
            set
            {
                this.txtPostNo.Text = value;
            }
        }

        public decimal StartNum
        {
            get { return -1; }
            set { }
        }

        /// <summary>
        /// 書式番号
        /// </summary>
        public int Format
        {
            // Always 1; assignments are ignored.
            get { return 1; }
            set { }
        }

        /// <summary>
        /// 増分
        /// </summary>
        public int IncNum
        {
            get { return 1; }
            set { }
        }

        /// <summary>
        /// 加算数
        /// </summary>
        public int AddNum
        {
            get { return 1; }
            set { }
        }

        /// <summary>
        /// コピー数
        /// </summary>
        public int CopyNum
        {
            get { return (int)this.txtCopyNum.DataValue; }
            set { this.txtCopyNum.DataValue = value; }
        }

        /// セグメント数
        public virtual int Seguments
        {
            get { return 0; }
            set { }
        }

        /// バーコードデータ2
        public virtual string Data2
        {
            // The address line is entered with the IME in hiragana mode, and VerifyInputData does
            // not check it.
            get { return this.txtAddress2.Text; }
            set { this.txtAddress2.Text = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RAutoInputYuBar()
        {
            // InitializeComponent leaves the sample 1234567 right-aligned in the postal code box.
            // The lines below blank it, left-align it, and reset the address and the count.
            InitializeComponent();

            // 郵便番号
            this.txtPostNo.Text = "";
            this.txtPostNo.TextAlign = HorizontalAlignment.Left;
            // 住所２
            this.txtAddress2.Text = "";
            // コピー数
            this.txtCopyNum.DataValue = 1U;
        }

        /// <summary>
        /// クリアボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // 郵便番号
            this.txtPostNo.Text = "";
            // 住所２
            this.txtAddress2.Text = "";
            // コピー数
            this.txtCopyNum.DataValue = 1U;

            // Focus returns to the postal code, the first field to retype.
            this.txtPostNo.Focus();
        }

        /// <summary>
        /// 計算用数値を整える
        /// </summary>
        public void SetCalcNum()
        {
        }

        /// <summary>
        /// 入力データの検証
        /// </summary>
        public void VerifyInputData()
        {
            int errCode = RYuBar.YuBarVerifyData(this.txtPostNo.Text);
            // Zero means the code is accepted; any other value focuses the postal code and is
            // shown as its message.
            if (errCode != 0) 
            {
                this.txtPostNo.Focus();
                throw new Exception(RYuBar.GetErrorMessge(errCode));
            }
        }
    }
}
