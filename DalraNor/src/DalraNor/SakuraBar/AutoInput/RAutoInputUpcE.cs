/*
 * Seven-digit UPC-E entry panel. Every text change recomputes the check digit into the label
 * through RSakuraBar.CalcCheckDigit, and filling all seven digits moves focus to the copy count.
 * The host reads the digits through Data or HeadStr and the count through CopyNum, and calls
 * VerifyInputData, which throws with a message and refocuses the digits on bad input. Properties
 * with no meaning for this barcode return fixed values and ignore assignments.
 */
using System;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.AutoInput
{
    /// <summary>
    /// キー入力UPC-E
    /// </summary>
    public partial class RAutoInputUpcE : UserControl, IAutoInputBarcode
    {
        private const string version = "2.00";
        public string Version
        {
            get { return version; }
        }

        /// バーコードオプション
        public int BarcodeOption
        {
            get { return -1; }
            set { }
        }

        /// <summary>
        /// チェックデジット
        /// </summary>
        private int checkDigit = 2;
        /// <summary>
        /// Setting the mode recomputes the shown digit at once, because the label is otherwise
        /// refreshed only on text changes.
        /// </summary>
        public int CheckDigit
        {
            get
            {
                return this.checkDigit;
            }
            set
            {
                this.checkDigit = value;

                // チェックデジット計算
                this.CalcCheckDigit();
            }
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
        /// Holds the same text as Data. Assigning seven digits fires TextChanged, which fills the
        /// check digit and moves focus to the copy count. The explicit recalculation afterwards
        /// also covers an assignment that raises no TextChanged.
        /// </summary>
        public string HeadStr
        {
            get { return this.txtData.Text; }
            set
            {
                this.txtData.Text = value;

                // チェックデジット計算
                this.CalcCheckDigit();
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
            get { return -1; }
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
            // Cast of the box's value, which the designer bounds to 1 to 99 and DataClear resets
            // to 1.
            get { return (int)this.txtCopyNum.DataValue; }
            set { this.txtCopyNum.DataValue = value; }
        }

        /// セグメント数
        public virtual int Seguments
        {
            get { return 0; }
            set { }
        }


        /// バーコードデータ
        public virtual string Data
        {
            get { return this.txtData.Text; }
        }

        /// バーコードデータ2
        public virtual string Data2
        {
            get { return ""; }
            set { }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RAutoInputUpcE()
        {
            // InitializeComponent puts the sample 1234567 in the box before TextChanged is wired,
            // so no recalculation runs then. DataClear below blanks the digits and the check digit
            // and resets the count.
            InitializeComponent();

            // 左寄せ
            this.txtData.TextAlign = HorizontalAlignment.Left;
            // データクリア
            this.DataClear();
        }
        /// <summary>
        /// クリアボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.DataClear();
            this.txtData.Focus();
        }

        /// <summary>
        /// データクリア
        /// </summary>
        private void DataClear()
        {
            // Emptying the text raises TextChanged, which blanks the label through CalcCheckDigit
            // as well.
            this.txtData.Text = "";
            this.lblCheckDigit.Text = "";
            this.txtCopyNum.DataValue = 1U;
        }


        /// <summary>
        /// データ入力欄のテキストが変更された時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            // チェックデジット計算
            this.CalcCheckDigit();

            // MaxLength is 7, so focus jumps to the copy count as soon as the last digit is typed
            // or pasted.
            if (this.txtData.Text.Length == this.txtData.MaxLength)
            {
                // コピー数へ移動
                this.txtCopyNum.Focus();
            }
        }

        /// <summary>
        /// チェックデジット計算
        /// </summary>
        public void CalcCheckDigit()
        {
            // Only exactly seven digits get a check digit; six typed digits, for example, leave
            // the label blank.
            if (this.Data.Length == 7)
            {
                this.lblCheckDigit.Text = RSakuraBar.CalcCheckDigit(
                    REnum.EnumBarcodes.UPC_E, this.CheckDigit, this.Data
                    );
            }
            else {
                this.lblCheckDigit.Text = "";
            }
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
            // The length is checked first, so RSakuraBar only sees seven-character input. The
            // focus call puts the user back on the digits before the exception carries the message
            // out.
            if (this.txtData.Text.Length != 7)
            {
                this.txtData.Focus();
                throw new Exception("桁数が不正です。");
            }

            String data = this.txtData.Text;
            int errCode = RSakuraBar.SBarVerifyData(
                REnum.EnumBarcodes.UPC_E, this.CheckDigit, data
                );
            // Zero means accepted; any other code is turned into its message text.
            if (errCode != 0) 
            {
                this.txtData.Focus();
                throw new Exception(RSakuraBar.GetErrorMessge(errCode));
            }
        }
    }
}
