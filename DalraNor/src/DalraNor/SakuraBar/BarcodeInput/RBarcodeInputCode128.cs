/*
 * Entry form for CODE128 data. It holds a text box plus a button that opens a separate
 * special-code window, and that window's ClickCtrlCode event splices the chosen code into the text
 * at the caret. Of the IBarcodeInput members only StartCode and Data1 hold state; the others
 * return fixed values and ignore writes. VerifyInputData checks the text together with the stored
 * StartCode. Dispose closes and releases the special-code window along with the control.
 */
using System;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.BarcodeInput
{
    /// <summary>
    /// バーコード入力用の自作コントロールC３
    /// 作成年月日：2021/02/15
    /// 最終改定年月日：2021/02/15
    /// Ver1.01
    /// <para>
    /// <列挙体 名="-"/>
    /// </para>
    /// <para>
    /// Ver1.01：2021/02/15
    /// 初版
    /// </para>
    /// </summary>
    public partial class RBarcodeInputCode128 : UserControl , IBarcodeInput
    {
        /// <summary>
        /// バージョン情報
        /// </summary>
        public string Version
        {
            get { return version; }
        }
        private const string version = "1.00";

        /// <summary>
        /// バーコード印刷順序
        /// </summary>
        public int BarcodeOption
        {
            get { return -1; }
            set { }
        }

        /// <summary>
        /// 予測用桁数
        /// </summary>
        public int CheckDigit
        {
            get { return -1; }
            set { }
        }

        /// <summary>
        /// 開始文字
        /// </summary>
        public int StartCode
        {
            get { return startCode; }
            set { startCode = value; }
        }
        /// <summary>
        /// Never shown in the form; it is used only as the second argument of the verify call.
        /// </summary>
        private int startCode;

        /// <summary>
        /// 終了コード
        /// </summary>
        public int StopCode
        {
            get { return -1; }
            set { }
        }

        /// <summary>
        /// マトリクスセグメント数
        /// </summary>
        public virtual int Seguments
        {
            get { return 0; }
            set { }
        }

        /// <summary>
        /// データ入力セグメント数
        /// </summary>
        public virtual int DataInputLength
        {
            get { return 0; }
            set { }
        }

        /// <summary>
        /// 入力データ
        /// </summary>
        public virtual string Data1
        {
            get { return txtData.Text; }
            set { txtData.Text = value; }
        }

        /// <summary>
        /// バーコードのデータ２（上段のバーコードデータ）
        /// GS1BarNatーQR用
        /// </summary>
        public virtual string Data2
        {
            get { return ""; }
            set { }
        }

        // 特殊コード画面
        private RBarcodeCode128CtrlCode frmCtrlCode = new RBarcodeCode128CtrlCode();

        // 特殊コードの表示
        private string[] ctrls = new string[] {
            "SP", "NUL", "SOH", "STX", "ETX", "EOT", "ENQ", "ACK",
            "BEL", "BS", "HT", "LF", "VT", "FF", "CR", "SO", "SI",
            "DLE", "DC1", "DC2", "DC3", "DC4", "NAK", "SYN", "ETB",
            "CAN", "EM", "SUB", "ESC", "FS", "GS", "RS", "US",
            "SHIFT", "DEL", "FNC1", "FNC2", "FNC3", "FNC4","CODEA", "CODEC", "CODEB",
        };

        /// <summary>
        /// Initializes a new instance of the <see cref="RBarcodeInputCode128"/> class.
        /// </summary>
        public RBarcodeInputCode128()
        {
            InitializeComponent();
            // The window is created with the control and wired once here, so every code picked in
            // it goes to this form's text box.
            frmCtrlCode.ClickCtrlCode += new RBarcodeCode128CtrlCode.ClickCtrlCodeEventHandler(btnFrmCtrlCode_Click);
            txtData.Text = "";
        }

        /// <summary>
        /// 子コンポーネントの解放
        /// </summary>
        /// <param name="disposing"></param> 
        protected void _Dispose(bool disposing)
        {
            // Called from Dispose whatever the disposing flag; the window is released only when
            // disposing, not from the finalizer. The null check and reset keep a second call from
            // touching the released window.
            if (disposing && frmCtrlCode != null)
            {
                frmCtrlCode.Close();
                frmCtrlCode.Dispose();
                frmCtrlCode = null;
            }
        }

        /// <summary>
        /// クリアアイコンを押下したときの処理
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtData.Text = "";
            txtData.Focus();
        }

        /// <summary>
        /// データテキストボックスからフォーカスが移動したときの処理
        /// </summary>
        private void txtData_Leave(object sender, EventArgs e)
        {
            // Once this has run, a special-code insertion adds text at the caret instead of
            // replacing a range left selected.
            txtData.SelectionLength = 0;
        }

        /// <summary>
        /// 特殊コードの画面を表示する処理
        /// </summary>
        private void btnCode_Click(object sender, EventArgs e)
        {
            // Shown modeless with this control as owner, and only while hidden, so repeated clicks
            // reuse the same window.
            if (!frmCtrlCode.Visible)
                frmCtrlCode.Show(this);
        }

        /// <summary>
        /// Replaces the current selection with the code and puts the caret after it. For example,
        /// text ABCD with SelectionStart 1, SelectionLength 2 and code X gives A + X + D = AXD,
        /// with the caret at 2.
        /// </summary>
        private void btnFrmCtrlCode_Click(object sender, string code)
        {
            int i = 0;
            string wval = "";

            // txtDataのSelectionStart＞０の場合
            if (txtData.SelectionStart > 0)
            {
                wval += txtData.Text.Substring(0, txtData.SelectionStart);
            }

            //コードの貼付
            wval += code;
            // Caret position after the insert, taken before the tail is appended.
            i = wval.Length;

            // Tail after the selection; with nothing selected this is everything from the caret
            // onward.
            wval += txtData.Text.Substring(txtData.SelectionStart + txtData.SelectionLength);
            txtData.Text = wval;
            txtData.SelectionStart = i;
            txtData.SelectionLength = 0;
        }


        /// <summary>
        /// データのヴェリファイ
        /// </summary>
        public void VerifyInputData()
        {
            // A nonzero result is an error number, turned into the exception message after focus
            // returns to the text box.
            int i = RSakuraBar.SBarVerifyData(REnum.EnumBarcodes.CODE128, this.startCode, this.Data1);
            if (i != 0)
            {
                txtData.Focus();
                throw new System.Exception(RSakuraBar.GetErrorMessge(i));
            }
        }

        protected override void Dispose(bool disposing)
        {
            _Dispose(disposing);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
