/*
 * Entry form for CODE39 data that shows a check digit beside the text box and refreshes it
 * whenever the text or the CheckDigit setting changes. The user types the data without start and
 * stop characters. The calculation wraps the data in asterisks itself, while the verify call gets
 * the bare text with the CheckDigit code. Only CheckDigit and Data1 hold state; the other
 * IBarcodeInput members return fixed values and ignore writes.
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
    public partial class RBarcodeInputCode39 : UserControl , IBarcodeInput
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
            get { return checkDigit; }
            set 
            { 
                checkDigit = value;
                // Recalculated at once so the shown digit matches the new setting.
                CaclCheckDigit();
            }
        }
        /// <summary>
        /// Holds a form code, not the host panel's index; 1 is what RBarcodeInput reads back as
        /// index 0 for CODE39.
        /// </summary>
        private int checkDigit = 1;

        /// <summary>
        /// 開始文字
        /// </summary>
        public int StartCode
        {
            get { return -1; }
            set { }
        }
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
        /// バーコードのデータ(1D限定）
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

        /// <summary>
        /// Initializes a new instance of the <see cref="RBarcodeInputCode39"/> class.
        /// </summary>
        public RBarcodeInputCode39()
        {
            InitializeComponent();
            // DataClear blanks the label explicitly, so its design-time text never shows whether
            // or not TextChanged fires.
            DataClear();
        }

        /// <summary>
        /// クリアボタンを押下したときの処理
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            DataClear();
            txtData.Focus();
        }

        /// <summary>
        /// テキストが変更されたときの処理
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            // Runs on every edit, including the Clear button and Data1 writes from the host panel.
            CaclCheckDigit();
        }

        /// <summary>
        /// データテキストボックスを消去する処理
        /// </summary>
        private void DataClear()
        {
            txtData.Text = "";
            lblCheckDigit.Text = "";
        }

        /// <summary>
        /// チェックデジットを計算する処理
        /// </summary>
        public void CaclCheckDigit()
        {
            // With empty data the label is blanked instead of calculated.
            if (this.Data1.Length > 0)
            {
                // Asterisks are added around the text before the calculation, so for input ABC the
                // calculation receives *ABC*.
                lblCheckDigit.Text = RSakuraBar.CalcCheckDigit(REnum.EnumBarcodes.CODE39, this.checkDigit, "*" + this.Data1 + "*");
            }
            else
            {
                lblCheckDigit.Text = "";
            }
        }

        /// <summary>
        /// データのヴェリファイ
        /// </summary>
        public void VerifyInputData()
        {
            // The bare text is sent here, without the asterisks the display calculation adds. A
            // nonzero result becomes the exception message after focus returns to the text box.
            int i = RSakuraBar.SBarVerifyData(REnum.EnumBarcodes.CODE39, this.checkDigit, this.Data1);
            if (i != 0)
            {
                txtData.Focus();
                throw new System.Exception(RSakuraBar.GetErrorMessge(i));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
