/*
 * Provides an entry box for a seven-digit UPC-E code and shows the check digit computed from it in
 * a label beside the box. Every change to the text, whether typed, assigned through Data1 or
 * cleared, runs CalcCheckDigit. CalcCheckDigit asks RSakuraBar for the digit only when exactly
 * seven characters are present and blanks the label otherwise. The checkDigit field holds the
 * check-digit mode handed to RSakuraBar, and setting CheckDigit stores it and recomputes at once.
 * VerifyInputData throws, with focus on the box, when the length or RSakuraBar's verification
 * fails. The interface members this code type does not use are fixed placeholders.
 */
using System;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.BarcodeInput
{
    /// <summary>
    /// バーコード2段表示用の入力コントロール UPC-E用
    /// </summary>
    public partial class RBarcodeInputUpcE : UserControl, IBarcodeInput
    {
        /// <summary>バージョン</summary>
        private const string version = "2.00";

        /// <summary>バーコードチェックデジット</summary>
        private int checkDigit = 2;

        #region    *** プロパティ ***

        /// <summary>
        /// バージョン情報
        /// </summary>
        public string Version
        {
            get { return version; }
        }

        /// <summary>
        /// サブオプション
        /// 使用不可。使っても意味ありません。
        /// 未対応エラーを起こさないためのダミーです。
        /// </summary>
        public int BarcodeOption { get { return -1; } set { } }

        /// <summary>
        /// チェックデジットA
        /// </summary>
        public int CheckDigit
        {
            // Returns the stored mode value unchanged; it starts at 2 until a caller assigns
            // another.
            get
            {
                // チェックデジット
                return checkDigit;
            }
            // Recomputing here keeps the label in step with a new mode without waiting for the
            // text to change.
            set
            {
                // チェックデジット
                checkDigit = value;

                // チェックディジットを計算する
                CalcCheckDigit();
            }
        }

        /// <summary>
        /// スタートコード
        /// 使っても意味ありません。
        /// 未対応エラーを起こさないためのダミーです。
        /// </summary>
        public int StartCode { get { return -1; } set { } }

        /// <summary>
        /// スットップコード
        /// 使っても意味ありません。
        /// 未対応エラーを起こさないためのダミーです。
        /// </summary>
        public int StopCode { get { return -1; } set { } }

        /// <summary>
        /// 横印字バリエーション
        /// 使っても意味ありません。
        /// 未対応エラーを起こさないためのダミーです。
        /// </summary>
        public virtual int Seguments { get { return 0; } set { } }

        /// <summary>
        /// 一次元データの印字文字数（1段目に印字するコードのみ）
        /// 使っても意味ありません。
        /// 未対応エラーを起こさないためのダミーです。
        /// </summary>
        public virtual int DataInputLength { get { return 0; } set { } }

        /// <summary>
        /// 1段目の印字コード取得/設定
        /// </summary>
        public virtual string Data1
        {
            get { return txtData.Text; }
            // The label is recomputed here directly as well as through the TextChanged handler, so
            // it reflects the new value even if no change event fires.
            set
            {
                // データを取得
                txtData.Text = value;

                // チェックディジットを計算する
                CalcCheckDigit();
            }
        }

        /// <summary>
        /// 2段目の印字コード取得/設定
        /// 使っても意味ありません。
        /// 未対応エラーを起こさないためのダミーです。
        /// </summary>
        public virtual string Data2
        {
            get { return ""; }
            set { }
        }

        #endregion

        #region    *** コンストラクタ ***

        /// <summary>
        /// バーコード2段表示用の入力コントロール
        /// </summary>
        public RBarcodeInputUpcE()
        {
            // The designer leaves the box holding "1234567" and the label holding "9"; DataClear
            // below empties both, so the control always opens blank.
            InitializeComponent();

            // テキストボックスの配置を変更する
            txtData.TextAlign = HorizontalAlignment.Left;

            // クリア
            DataClear();
        }

        #endregion

        #region    *** 表示関連 ***

        /// <summary>
        /// クリアボタンのクリックイベント
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Focus goes back to the box so the user can type a new code straight away.
            DataClear();
            txtData.Focus();
        }

        /// <summary>
        /// データをクリア
        /// </summary>
        private void DataClear()
        {
            // Blanking the label here does not depend on CalcCheckDigit; an empty text fails the
            // seven-character test and would blank it too.
            txtData.Text = "";
            lblCheckDigit.Text = "";
        }

        /// <summary>
        /// UPC-Eテキストボックスのテキスト変更イベント
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            CalcCheckDigit();
        }

        /// <summary>
        /// チェックビジットを計算する
        /// </summary>
        public void CalcCheckDigit()
        {
            // For example, "123456" leaves the label empty, while "1234567" shows whatever
            // RSakuraBar returns for UPC_E with the current checkDigit mode.
            if (Data1.Length == 7)
            {
                // チェックデジットを計算する
                lblCheckDigit.Text = RSakuraBar.CalcCheckDigit(REnum.EnumBarcodes.UPC_E, checkDigit, Data1);
            }
            else
            {
                lblCheckDigit.Text = "";
            }
        }

        #endregion

        #region    *** 機能メソッド ***

        /// <summary>
        /// 値を検証する
        /// </summary>
        public void VerifyInputData()
        {
            // 桁数チェック
            if (txtData.Text.Length != txtData.MaxLength)
            {
                // エラー
                txtData.Focus();
                // The length must equal MaxLength, which is 7; six digits throw here before
                // RSakuraBar is consulted.
                throw new System.Exception("桁数が不正です。");
            }

            // 値チェック
            int iRet = RSakuraBar.SBarVerifyData(REnum.EnumBarcodes.UPC_E, checkDigit, Data1);
            // Zero means the data passed; any other value is an error code that GetErrorMessge
            // turns into the exception text.
            if (iRet != 0)
            {
                //エラー
                txtData.Focus();
                throw new System.Exception(RSakuraBar.GetErrorMessge(iRet));
            }
        }

        #endregion
    }
}
