/*
 * Holds the linear data and the composite data in two text boxes and exposes them as Data1 and
 * Data2. The FNC1, separator and line-break buttons all go through InsertData2Text, which splices
 * a single marker character into the composite field at the caret. VerifyInputData joins both
 * fields with "|" and passes them, with the segment count, to RSakuraBar.SBarVerifyData, throwing
 * the library's message when the result is nonzero. BarcodeOption, CheckDigit, StartCode, StopCode
 * and DataInputLength return constants and discard anything assigned to them.
 */
using static DalraNor.SakuraBar.REnum;
using System;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.BarcodeInput
{
    /// <summary> GS1 DataBar Expanded ユーザーコントロールクラス。 </summary>
    public partial class RBarcodeInputExpanded : UserControl, IBarcodeInput
    {
        /// <summary> バージョン</summary>
        private readonly string version = "1.00";

        /// <summary> バージョン取得</summary>
        public string Version
        {
            get
            {
                return this.version;
            }
        }

        /// <summary> バーコードオプション - 未使用</summary>
        public int BarcodeOption
        {
            // Always returns -1, and the empty setter drops any assigned value; the next three
            // properties behave the same way.
            get { return -1; }
            set { }
        }
        /// <summary> チェックデジット設定 - 未使用</summary>
        public int CheckDigit
        {
            get { return -1; }
            set { }
        }
        /// <summary> スタートコード - 未使用</summary>
        public int StartCode
        {
            get { return -1; }
            set { }
        }
        /// <summary> ストップコード - 未使用</summary>
        public int StopCode
        {
            get { return -1; }
            set { }
        }
        /// <summary> セグメント数</summary>
        public virtual int Seguments
        {
            get
            { return seguments; }
            // No range check is made here, so any value reaches SBarVerifyData unchanged.
            set { seguments = value; }
        }
        /// <summary> バーコード作成桁数取得設定 - 未使用</summary>
        public virtual int DataInputLength
        {
            get { return 0; }
            set { }
        }
        /// <summary> バーコードデータプロパティ1設定</summary>
        public virtual string Data1
        {
            get
            {
                return txtData.Text;
            }
            set
            {
                txtData.Text = value;
            }
        }
        /// <summary> バーコードデータプロパティ2設定</summary>
        public virtual string Data2
        {
            get
            {
                return txtData2.Text;
            }
            set
            {
                txtData2.Text = value;
            }
        }

        // フィールド
        private int seguments = 22;


        //コンストラクタ
        public RBarcodeInputExpanded()
        {
            // Both fields are emptied after the designer setup, so a new panel always starts
            // blank.
            InitializeComponent();
            txtData.Text = "";
            txtData2.Text = "";
        }


        // データのみ削除ボタン押下
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtData.Text = "";
            txtData.Focus();
        }

        // データのみ削除ボタン押下
        private void btnClear2_Click(object sender, EventArgs e)
        {
            txtData2.Text = "";
            txtData2.Focus();
        }

        // FNC1挿入ボタン押下
        private void btnInsertFnc1_Click(object sender, EventArgs e)
        {
            InsertData2Text("#");
        }

        // シンボルセパレータ挿入ボタン押下
        private void btnInsertSep_Click(object sender, EventArgs e)
        {
            InsertData2Text("^");
        }

        // 可視文字の改行挿入ボタン押下
        private void btnInsertDollar_Click(object sender, EventArgs e)
        {
            InsertData2Text("$");
        }

        // txtData2カーソル位置に文字列挿入
        private void InsertData2Text(string insData)
        {
            string strData = "";
            int pos = 0;
            // With SelectionStart 0 the prefix stays empty and the marker goes at the very start.
            if (txtData2.SelectionStart > 0)
            {
                strData = txtData2.Text.Substring(0, txtData2.SelectionStart);
            }
            strData = strData + insData;  // 先頭 or 古い文字列 + 挿入文字
            pos = strData.Length; // フォーカスをこのポジションへ
            // Any selected text is replaced. Example: Text "AB12", caret at 2, selection length 1,
            // inserting "#" gives prefix "AB#", pos 3, then appends Substring(3) = "2" for "AB#2".
            strData = strData + txtData2.Text.Substring(txtData2.SelectionStart + txtData2.SelectionLength);  // 古い文字列 + 挿入文字 + 後半

            txtData2.Text = strData;
            // Assigning Text moves the caret, so it is put back just after the inserted character
            // with nothing selected.
            txtData2.SelectionStart = pos;
            txtData2.SelectionLength = 0;

        }

        /// <summary> 指定されバーコードを作成可能かどうか入力データを確認する</summary>
        public void VerifyInputData()
        {
            // Only an empty linear field is rejected here; an empty composite field passes on.
            if (txtData.Text.Length == 0)
            {  // 長さをチェック
                txtData.Focus();
                throw new Exception("一次元の桁数が不正です。");
            }
            // Example: linear "0112345678901231" with an empty composite gives
            // "0112345678901231|".
            string bardata = txtData.Text + "|" + Data2; // 一次元とComposite

            int err = RSakuraBar.SBarVerifyData(
                    EnumBarcodes.GS1EXPANDED,       // バーコード
                    seguments,     // セグメント数
                    bardata);      // バーコードデータ

            // Any nonzero result counts as an error, and focus goes to the linear field even when
            // the fault lies in the composite data.
            if (err != 0)
            {
                txtData.Focus();
                throw new Exception(RSakuraBar.GetErrorMessge(err));
            }
        }

    }
}
