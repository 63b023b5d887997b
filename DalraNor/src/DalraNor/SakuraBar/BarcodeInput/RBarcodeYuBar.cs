/*
 * Collects two fields for a postal barcode: a seven-character postal code exposed as Data1 and a
 * free-text second address line exposed as Data2. The Data1 setter stores only a value of exactly
 * seven characters; any other length clears both fields. Clearing happens in the constructor, on
 * the clear button and on a rejected Data1, and always empties both boxes and moves focus to the
 * postal-code box. VerifyInputData checks only the postal code, through RYuBar, and throws that
 * library's message for a nonzero result. The check-digit, start, stop and length properties are
 * fixed placeholders.
 */
using System;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.BarcodeInput
{
    /// <summary>
    /// バーコード2段表示用の入力コントロール YuBar用
    /// </summary>
    public partial class RBarcodeYuBar : UserControl, IBarcodeInput
    {
        /// <summary>バージョン</summary>
        private const string version = "1.00";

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
        /// 使っても意味ありません。
        /// 未対応エラーを起こさないためのダミーです。
        /// </summary>
        public int BarcodeOption { get { return -1; } set { } }

        /// <summary>
        /// チェックデジットA
        /// 使っても意味ありません。
        /// 未対応エラーを起こさないためのダミーです。
        /// </summary>
        public int CheckDigit { get { return -1; } set { } }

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
            get { return txtPostNo.Text; }
            set
            {
                // For example, "1234567" is stored, but "123456" or "" clears the postal code and
                // the address line alike, then returns without storing anything.
                if (value.Length != 7)
                {
                    // クリア
                    DataClear();
                    return;
                }
                txtPostNo.Text = value;
            }
        }

        /// <summary>
        /// 2段目の印字コード取得/設定
        /// </summary>
        public virtual string Data2
        {
            // Passed straight to the text box with no length or content rule.
            get { return txtAddress2.Text; }
            set { txtAddress2.Text = value; }
        }

        #endregion

        #region    *** コンストラクタ ***

        public RBarcodeYuBar()
        {
            // The designer puts "1234567" in the postal-code box; DataClear below empties it so
            // the control starts blank.
            InitializeComponent();

            // テキストボックスの配置を変更する
            txtPostNo.TextAlign = HorizontalAlignment.Left;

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
            // This clears the address line as well as the postal code.
            DataClear();
        }

        /// <summary>
        /// データをクリア
        /// </summary>
        private void DataClear()
        {
            txtPostNo.Text = "";
            txtAddress2.Text = "";
            // Focus lands on the postal-code box after every clear, including one triggered by an
            // invalid Data1 assignment.
            txtPostNo.Focus();
        }

        #endregion

        #region    *** 機能メソッド ***

        /// <summary>
        /// 値を検証する
        /// </summary>
        public void VerifyInputData()
        {
            // 値チェック
            int iRet = RYuBar.YuBarVerifyData(Data1);
            // Zero from YuBarVerifyData means valid; any other value is passed to GetErrorMessge
            // to build the exception text. Data2 is not checked here.
            if (iRet != 0)
            {
                //エラー
                txtPostNo.Focus();
                throw new System.Exception(RYuBar.GetErrorMessge(iRet));
            }
        }

        #endregion
    }
}
