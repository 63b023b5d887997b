/*
 * Hosts one auto-numbering sub-panel, chosen by barcode type and option, docked inside a group
 * box, and forwards settings and validation to it through IAutoInputBarcode. SetBarcode must run
 * first. Until it does, actCtrl is null, the getters return fixed defaults, the setters do
 * nothing, and SetCalcNum and VerifyInputData throw. CheckDigit is the only property that
 * translates values instead of forwarding them. Callers use a small per-type index, the sub-panel
 * holds a different code, and the getter and setter map between the two using barcodeType.
 * Disposing the host disposes the current sub-panel through _Dispose.
 */
using System.Windows.Forms;

namespace DalraNor.SakuraBar.AutoInput
{
    /// <summary>
    /// バーコード自動連番表示入コントロールの基本クラスです。
    /// </summary>
    public partial class RAutoInputBarcode : UserControl
    {
        /// <summary>バージョン</summary>
        private const string version = "1.02";

        // １）表示してるコントロール(actCtrl)
        // ２）バーコードの選択(BarcodeType)
        // ３）バーコードオプション(BarcodeOption)
        private System.Windows.Forms.Control actCtrl = null;
        /// <summary>
        /// Holds the enum's default value until SetBarcode assigns it, and selects the branch in
        /// both CheckDigit accessors.
        /// </summary>
        private REnum.EnumBarcode barcodeType;
        private int barcodeOption = 0;

        #region    *** プロパティ ***

        /// <summary>
        /// バージョン情報
        /// </summary>
        public string Version { get { return version; } }

        /// <summary>
        /// バーコードタイプ取得
        /// </summary>
        public virtual REnum.EnumBarcode GetBarcode { get { return barcodeType; } }

        /// <summary>
        /// バーコードオプション取得
        /// </summary>
        public virtual int GetBarcodeOption { get { return barcodeOption; } }

        /// <summary>
        /// チェックデジットＡ取得
        /// </summary>
        public int CheckDigit
        {
            // Maps the sub-panel's stored code back to the caller's index, the reverse of the
            // setter. For example, a JAN panel holding 11 reports 1.
            get
            {
                // コントロールが未作成の場合
                if (actCtrl == null) { return -1; }

                // A stored code that matches none of the listed values for its type is reported as
                // 1.
                int iRet = 1;

                //チェックデジット
                int c = ((IAutoInputBarcode)actCtrl).CheckDigit;

                switch (barcodeType)
                {
                    case REnum.EnumBarcode.JAN:
                    case REnum.EnumBarcode.UPC:
                        // For example, a UPC panel holding 10 reports 2, and one holding 2 reports
                        // 0.
                        if (c == 2) { iRet = 0; }
                        else if (c == 11) { iRet = 1; }
                        else if (c == 10) { iRet = 2; }
                        break;

                    case REnum.EnumBarcode.NW7:
                        // NW7 codes 1, 3, 5, 6, 7 and 8 map to indexes 0 to 5 in that order.
                        if (c == 1) { iRet = 0; }
                        else if (c == 3) { iRet = 1; }
                        else if (c == 5) { iRet = 2; }
                        else if (c == 6) { iRet = 3; }
                        else if (c == 7) { iRet = 4; }
                        else if (c == 8) { iRet = 5; }
                        break;

                    case REnum.EnumBarcode.ITF:
                        // ITF codes 1 and 2 map to indexes 0 and 1.
                        if (c == 1) { iRet = 0; }
                        else if (c == 2) { iRet = 1; }
                        break;

                    case REnum.EnumBarcode.CODE39:
                        // CODE39 codes 1, 4 and 9 map to indexes 0, 1 and 2.
                        if (c == 1) { iRet = 0; }
                        else if (c == 4) { iRet = 1; }
                        else if (c == 9) { iRet = 2; }
                        break;

                    case REnum.EnumBarcode.CODE128:
                    case REnum.EnumBarcode.GS1_128:
                    case REnum.EnumBarcode.GS1DATABAR:
                    case REnum.EnumBarcode.QR:
                    case REnum.EnumBarcode.YUBAR:
                        // These types offer no selectable check digit, so they report -1 whatever
                        // the panel holds.
                        iRet = -1;
                        break;

                    default:
                        // Reached only for a type outside the listed ones, and throws instead of
                        // returning.
                        ThrowBarcodeUncorrespondence(barcodeType, barcodeOption);
                        break;
                }

                return iRet;
            }
            // Maps the caller's index to the code the sub-panel expects, the reverse of the
            // getter. An out-of-range index throws before anything is passed on.
            set
            {
                // コントロールが未作成の場合
                if (actCtrl == null) { return; }

                // チェックデジット
                int iCod = 1;

                switch (barcodeType)
                {
                    case REnum.EnumBarcode.JAN:
                    case REnum.EnumBarcode.UPC:

                        // For example, JAN index 2 becomes code 10, which the getter maps back to
                        // 2.
                        if (value == 0) { iCod = 2; } 		//７桁（省略）
                        else if (value == 1) { iCod = 11; }	//１３桁
                        else if (value == 2) { iCod = 10; }	//８桁
                        else
                        {
                            // Throws, so the sub-panel keeps its previous code.
                            ThrowCheckDigitUncorrespondence(barcodeType, value);
                        }
                        break;

                    case REnum.EnumBarcode.NW7:
                        if (value == 0) { iCod = 1; }	// 省略
                        else if (value == 1) { iCod = 3; }	// USS
                        else if (value == 2) { iCod = 5; }	// モジュラス１０
                        else if (value == 3) { iCod = 6; }	// モジュラス１１
                        else if (value == 4) { iCod = 7; }	// モジュラス１６
                        else if (value == 5) { iCod = 8; }	// モジュラス４３
                        else
                        {
                            // NW7 accepts indexes 0 to 5; anything else throws here.
                            ThrowCheckDigitUncorrespondence(barcodeType, value);
                        }
                        break;

                    case REnum.EnumBarcode.ITF:
                        if (value == 0) { iCod = 1; }		// （Default）
                        else if (value == 1) { iCod = 2; }	// Mod10
                        else
                        {
                            ThrowCheckDigitUncorrespondence(barcodeType, value);
                        }
                        break;

                    case REnum.EnumBarcode.CODE39:
                        if (value == 0) { iCod = 1; }	// USD（省略）
                        else if (value == 1) { iCod = 4; }	// MOD43
                        else if (value == 2) { iCod = 9; }	// MOD47
                        else
                        {
                            ThrowCheckDigitUncorrespondence(barcodeType, value);
                        }
                        break;

                    case REnum.EnumBarcode.CODE128:
                    case REnum.EnumBarcode.GS1_128:
                    case REnum.EnumBarcode.GS1DATABAR:
                    case REnum.EnumBarcode.QR:
                    case REnum.EnumBarcode.YUBAR:
                        // These types always receive code 1, whatever index was given.
                        iCod = 1;
                        break;

                    default:
                        // Throwing here leaves the sub-panel untouched.
                        ThrowBarcodeUncorrespondence(barcodeType, barcodeOption);
                        break;
                }

                ((IAutoInputBarcode)actCtrl).CheckDigit = iCod;
            }
        }

        /// <summary>
        /// スタートコード取得/設定
        /// </summary>
        public int StartCode
        {
            // Forwarded unchanged; reports -1 while no sub-panel exists.
            get
            {
                // コントロールが未作成の場合
                if (actCtrl == null) { return -1; }

                // コントロールのデータを返す
                return ((IAutoInputBarcode)actCtrl).StartCode;
            }
            set
            {
                // コントロールが未作成の場合
                if (actCtrl == null) { return; }

                // コントロールにデータを渡す
                ((IAutoInputBarcode)actCtrl).StartCode = value;
            }
        }

        /// <summary>
        /// スットップコード取得/設定
        /// </summary>
        public int StopCode
        {
            // Forwarded unchanged like StartCode; reports -1 while no sub-panel exists.
            get
            {
                // コントロールが未作成の場合
                if (actCtrl == null) { return -1; }

                // コントロールのデータを返す
                return ((IAutoInputBarcode)actCtrl).StopCode;
            }
            set
            {
                // コントロールが未作成の場合
                if (actCtrl == null) { return; }

                // コントロールにデータを渡す
                ((IAutoInputBarcode)actCtrl).StopCode = value;
            }
        }

        /// <summary>
        /// ヘッダ取得/設定
        /// </summary>
        public string HeadStr
        {
            // Reports an empty string while no sub-panel exists.
            get
            {
                // コントロールが未作成の場合
                if (actCtrl == null) { return ""; }

                // コントロールのデータを返す
                return ((IAutoInputBarcode)actCtrl).HeadStr;
            }
            set
            {
                // コントロールが未作成の場合
                if (actCtrl == null) { return; }

                // コントロールにデータを渡す
                ((IAutoInputBarcode)actCtrl).HeadStr = value;
            }
        }

        /// <summary>
        /// スタート数値取得/設定
        /// </summary>
        public decimal StartNum
        {
            // Reports 1 while no sub-panel exists; values set before SetBarcode are dropped.
            get
            {
                // コントロールが未作成の場合
                if (actCtrl == null) { return 1; }

                // コントロールのデータを返す
                return ((IAutoInputBarcode)actCtrl).StartNum;
            }
            set
            {
                // コントロールが未作成の場合
                if (actCtrl == null) { return; }

                // コントロールにデータを渡す
                ((IAutoInputBarcode)actCtrl).StartNum = value;
            }
        }

        /// <summary>
        /// フォーマット取得/設定
        /// </summary>
        public int Format
        {
            get
            {
                // コントロールが未作成の場合
                if (actCtrl == null) { return 1; }

                // コントロールのデータを返す
                return ((IAutoInputBarcode)actCtrl).Format;
            }
            set
            {
                // コントロールが未作成の場合
                if (actCtrl == null) { return; }

                // コントロールにデータを渡す
                ((IAutoInputBarcode)actCtrl).Format = value;
            }
        }

        /// <summary>
        /// 増分取得/設定
        /// </summary>
        public int IncNum
        {
            get
            {
                // コントロールが未作成の場合
                if (actCtrl == null) { return 1; }

                // コントロールのデータを返す
                return ((IAutoInputBarcode)actCtrl).IncNum;
            }
            set
            {
                // コントロールが未作成の場合
                if (actCtrl == null) { return; }

                // コントロールにデータを渡す
                ((IAutoInputBarcode)actCtrl).IncNum = value;
            }
        }

        /// <summary>
        /// 加算数取得/設定
        /// </summary>
        public int AddNum
        {
            get
            {
                // コントロールが未作成の場合
                if (actCtrl == null) { return 1; }

                // コントロールのデータを返す
                return ((IAutoInputBarcode)actCtrl).AddNum;
            }
            set
            {
                // コントロールが未作成の場合
                if (actCtrl == null) { return; }

                // コントロールにデータを渡す
                ((IAutoInputBarcode)actCtrl).AddNum = value;
            }
        }

        /// <summary>
        /// コピー数取得/設定
        /// </summary>
        public int CopyNum
        {
            get
            {
                // コントロールが未作成の場合
                if (actCtrl == null) { return 1; }

                // コントロールのデータを返す
                return ((IAutoInputBarcode)actCtrl).CopyNum;
            }
            set
            {
                // コントロールが未作成の場合
                if (actCtrl == null) { return; }

                // コントロールにデータを渡す
                ((IAutoInputBarcode)actCtrl).CopyNum = value;
            }
        }

        /// <summary>
        /// 生成データ開始値
        /// </summary>
        public string GetStartData
        {
            get
            {
                // Only a panel that is an RAutoInputNum supplies a value. SetBarcode creates one
                // directly for QR option 0. Any other panel, or no panel, gives an empty string.
                if (actCtrl is RAutoInputNum) { return ((RAutoInputNum)actCtrl).GetStartData; }
                return "";
            }
        }

        /// <summary>
        /// 生成データ最終値
        /// </summary>
        public string GetEndData
        {
            get
            {
                // Follows the same rule as GetStartData.
                if (actCtrl is RAutoInputNum) { return ((RAutoInputNum)actCtrl).GetEndData; }
                return "";
            }
        }

        /// <summary>
        /// 横印字バリエーション
        /// </summary>
        public virtual int Seguments
        {
            // Reports 22 while no sub-panel exists.
            get
            {
                // コントロールが未作成の場合
                if (actCtrl == null) { return 22; }

                // コントロールのデータを返す
                return ((IAutoInputBarcode)actCtrl).Seguments;
            }
            set
            {
                // コントロールが未作成の場合
                if (actCtrl == null) { return; }

                // コントロールにデータを渡す
                ((IAutoInputBarcode)actCtrl).Seguments = value;
            }
        }

        /// <summary>
        /// 2段目の印字データ取得/設定
        /// </summary>
        public virtual string Data2
        {
            // Forwarded unchanged; reports an empty string while no sub-panel exists.
            get
            {
                // コントロールが未作成の場合
                if (actCtrl == null) { return ""; }

                // コントロールのデータを返す
                return ((IAutoInputBarcode)actCtrl).Data2;
            }
            set
            {
                // コントロールが未作成の場合
                if (actCtrl == null) { return; }

                // コントロールにデータを渡す
                ((IAutoInputBarcode)actCtrl).Data2 = value;
            }
        }

        #endregion

        #region *** コンストラクタ ***

        /// <summary>
        /// バーコード自動連番表示入コントロール
        /// </summary>
        public RAutoInputBarcode()
        {
            // Only the group box is built here; no sub-panel exists until SetBarcode is called.
            InitializeComponent();
        }

        /// <summary>
        /// リソースをクリーンアップ
        /// </summary>
        protected void _Dispose(bool disposing)
        {
            // Called from Dispose only when disposing is true.
            if (disposing)
            {
                // 内部コントロールをDispose
                if (actCtrl != null)
                {
                    // Setting actCtrl to null afterwards sends later property calls to the
                    // no-panel branches instead of to a disposed control.
                    actCtrl.Dispose();
                    actCtrl = null;
                }
            }
        }

        #endregion

        #region *** 内部処理 ***

        /// <summary>
        /// エラー信号出力
        /// </summary>
        private void ThrowBarcodeUncorrespondence(REnum.EnumBarcode barcode, int option)
        {
            // The message carries the type and option so the caller can see which combination was
            // rejected.
            throw new System.Exception("RBarcodeInput.SetBarcode():未対応のバーコード" +
                                                            "[BarcodeType=" + barcode.ToString() + ", Option=" + option.ToString() + "]");
        }

        /// <summary>
        /// 無効なチェックデジット要求信号
        /// </summary>
        private void ThrowCheckDigitUncorrespondence(REnum.EnumBarcode barcode, int cd)
        {
            throw new System.Exception("RBarcodeInput.CheckDigitプロパティ:未対応のチェックデジット" +
                                                            "[BarcodeType=" + barcode.ToString() + ", CheckDigit=" + cd.ToString() + "]");
        }

        #endregion

        #region    *** 機能メソッド ***

        /// <summary>
        /// バーコードタイプ設定
        /// </summary>
        public void SetBarcode(REnum.EnumBarcode barcode, int option)
        {
            // コントロールが作成済みの場合
            if (actCtrl != null)
            {
                // The old panel is hidden before disposal; disposing a WinForms control also
                // detaches it from the group box.
                actCtrl.Visible = false;
                actCtrl.Dispose();
                actCtrl = null;
            }

            // 新規作成
            switch (barcode)
            {
                case REnum.EnumBarcode.JAN:

                    // JAN accepts options 0, 1 and 2, each with its own panel; other options
                    // throw.
                    if (option == 0)
                    {
                        actCtrl = new RAutoInputJan13();
                    }
                    else if (option == 1)
                    {
                        actCtrl = new RAutoInputJan13Addon5();
                    }
                    else if (option == 2)
                    {
                        actCtrl = new RAutoInputJan8();
                    }
                    else
                    {
                        ThrowBarcodeUncorrespondence(barcode, option);
                    }
                    break;

                case REnum.EnumBarcode.UPC:

                    // UPC accepts options 0 and 1 only.
                    if (option == 0)
                    {
                        actCtrl = new RAutoInputUpcA();
                    }
                    else if (option == 1)
                    {
                        actCtrl = new RAutoInputUpcE();
                    }
                    else
                    {
                        ThrowBarcodeUncorrespondence(barcode, option);
                    }
                    break;

                case REnum.EnumBarcode.ITF:

                    // ITF accepts options 0 and 1 only.
                    if (option == 0)
                    {
                        actCtrl = new RAutoInputITF();
                    }
                    else if (option == 1)
                    {
                        actCtrl = new RAutoInputITF14();
                    }
                    else
                    {
                        ThrowBarcodeUncorrespondence(barcode, option);
                    }
                    break;

                case REnum.EnumBarcode.NW7:

                    actCtrl = new RAutoInputNW7();
                    break;

                case REnum.EnumBarcode.CODE39:

                    actCtrl = new RAutoInputCode39();
                    break;

                case REnum.EnumBarcode.CODE128:

                    actCtrl = new RAutoInputCode128();
                    break;

                case REnum.EnumBarcode.GS1_128:

                    // Options 0 and 3 both build RAutoInputMedical128; options above 3 throw.
                    if (option == 0)
                    {
                        // 医薬品用
                        actCtrl = new RAutoInputMedical128();
                    }
                    else if (option == 1)
                    {
                        // 流通コード用
                        actCtrl = new RAutoInputConvenience();
                    }
                    else if (option == 2)
                    {
                        // SSCC用
                        actCtrl = new RAutoInputSSCC();
                    }
                    else if (option == 3)
                    {
                        // EAN.UCC128流通コードAI分離対応 ※医薬品用と同一
                        actCtrl = new RAutoInputMedical128();
                    }
                    else
                    {
                        ThrowBarcodeUncorrespondence(barcode, option);
                    }
                    break;

                case REnum.EnumBarcode.GS1DATABAR:

                    // Options 0 to 4 share one panel and options 5 and 6 share another; others
                    // throw.
                    if (option == 0 || option == 1 || option == 2 || option == 3 || option == 4)
                    {
                        // GS1 DataBar
                        actCtrl = new RAutoInputGS1DataBar();
                    }
                    else if (option == 5 || option == 6)
                    {
                        // GS1 DataBar Expanded
                        actCtrl = new RAutoInputExpanded();
                    }
                    else
                    {
                        ThrowBarcodeUncorrespondence(barcode, option);
                    }
                    break;

                case REnum.EnumBarcode.YUBAR:

                    actCtrl = new RAutoInputYuBar();
                    break;

                case REnum.EnumBarcode.QR:

                    // Only option 0 is tested, so every other value, including a negative one,
                    // builds the GS1 panel.
                    if (option == 0)
                    {
                        // 通常型
                        actCtrl = new RAutoInputNum();
                    }
                    else
                    {
                        // GS1型
                        actCtrl = new RAutoInputGS1QR();
                    }
                    break;

                default:
                    // An unlisted type throws before barcodeType and barcodeOption are updated.
                    ThrowBarcodeUncorrespondence(barcode, option);
                    break;
            }

            // バーコードタイプ設定
            barcodeType = barcode;
            // Recorded only after a panel was built, so a rejected combination leaves the earlier
            // type and option in place.
            barcodeOption = option;

            // バーコードオプションを設定する
            ((IAutoInputBarcode)actCtrl).BarcodeOption = barcodeOption;

            // コントロールをグループボックスに配置する
            grpAutoCount.Controls.Add(actCtrl);
            // Only BarcodeOption is pushed into the new panel. CheckDigit, StartNum and the other
            // settings keep the new panel's own defaults, so callers set them after SetBarcode.
            actCtrl.Dock = DockStyle.Fill;

        }

        /// <summary>
        /// 入力した項目から計算可能な全項目を計算する
        /// （入力値のエラーチェックも兼ねる）
        /// </summary>
        public void SetCalcNum()
        {
            // コントロールが未作成の場合
            if (actCtrl == null) { throw new System.Exception("RAutoInputBarcode.SetCalcNum():予期せぬエラーが発生しました。"); }

            // コントロールのメソッド実行
            ((IAutoInputBarcode)actCtrl).SetCalcNum();
        }

        /// <summary>
        /// 各項目の値を検証する
        /// </summary>
        public void VerifyInputData()
        {
            // コントロールが未作成の場合
            if (actCtrl == null) { throw new System.Exception("RAutoInputBarcode.VerifyInputData():予期せぬエラーが発生しました。"); }

            // コントロールのメソッド実行
            ((IAutoInputBarcode)actCtrl).VerifyInputData();
        }

        #endregion
    }
}
