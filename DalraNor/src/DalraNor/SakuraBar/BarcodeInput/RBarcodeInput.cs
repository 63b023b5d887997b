/*
 * Hosts one barcode-specific entry form inside a group box and forwards the panel's properties to
 * it through IBarcodeInput. SetBarcode must be called first. It disposes any previous form, builds
 * the one that matches the barcode type and option, and records both. Every later property read or
 * write, and VerifyInputData, then works on that form. Until then the getters return fixed
 * defaults, the setters do nothing and VerifyInputData throws. CheckDigit is the one property that
 * is translated: the panel exposes a zero-based index per barcode type while the form holds its
 * own code, and the getter and setter map between the two.
 */
using System;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.BarcodeInput
{
    /// <summary>
    /// バーコード入力用自作コントロール
    /// 作成年月日：2021/02/15
    /// 最終改定年月日：2022/11/26
    /// Ver1.01
    /// <para>
    /// <列挙体 名="REnu.EnumBarcode"/>
    /// </para>
    /// <para>
    /// Ver1.01：2021/02/15
    /// 初版
    /// </para>
    /// <para>
    /// Ver1.05：2022/11/26
    /// SBarDataプロパティの追加
    /// </para>
    /// </summary>
    public partial class RBarcodeInput : UserControl
    {
        /// <summary>
        /// バージョン情報
        /// </summary>
        public string Version
        {
            get { return version; }
        }
        private const string version = "1.05";

        /// <summary>
        /// バーコード入力コントロールに配置するコントロール
        /// </summary>
        private Control actCtrl = null;
        /// <summary>
        /// 配置されているバーコード種類
        /// </summary>
        private REnum.EnumBarcode barcodeType;
        /// <summary>
        /// 配置されているバーコードオプション
        /// </summary>
        private int barcodeOption;

        public RBarcodeInput()
        {
            InitializeComponent();
        }

        /// <summary>
        /// バーコードのデータを出力します
        /// </summary>
        /// <returns>bxlファイルに出力するバーコードオブジェクト用のデータ</returns>
        public virtual REnum.EnumBarcode GetBarcode
        {
            // Reports the type stored by the last successful SetBarcode; before any call it is the
            // enum's zero value.
            get { return barcodeType; }
        }

        /// <summary>
        /// バーコードオプションのデータを出力します
        /// </summary>
        /// <returns>bxlファイルに出力するバーコードオブジェクト用のデータ</returns>
        public virtual int GetBarcodeOption
        {
            // The option stored by the last successful SetBarcode, 0 before any call.
            get { return barcodeOption; }
        }

        /// <summary>
        /// 予測用桁数
        /// </summary>
        public virtual int CheckDigit
        {
            get
            {
                // With no entry form there is no setting to map, so -1 is returned.
                if (actCtrl == null) return -1;

                // Starts at 1, so a form code that matches no entry in the current type's table
                // comes back as index 1.
                int i = 1;
                // The form's own code, which the switch below turns back into the panel index
                // using the inverse of the setter's tables.
                int wCD = ((IBarcodeInput)actCtrl).CheckDigit;
                switch (barcodeType)
                {
                    // JAN and UPC share one three-entry table: form codes 2, 11 and 10 read as
                    // indexes 0, 1 and 2.
                    case REnum.EnumBarcode.JAN:
                    case REnum.EnumBarcode.UPC:
                        if (wCD == 2) i = 0;
                        else if (wCD == 11) i = 1;
                        else if (wCD == 10) i = 2;
                        break;
                    // NW7 has six settings: form codes 1, 3, 5, 6, 7 and 8 read as indexes 0 to 5.
                    case REnum.EnumBarcode.NW7:
                        if (wCD == 1) i = 0;
                        else if (wCD == 3) i = 1;
                        else if (wCD == 5) i = 2;
                        else if (wCD == 6) i = 3;
                        else if (wCD == 7) i = 4;
                        else if (wCD == 8) i = 5;
                        break;
                    // ITF has two settings: form codes 1 and 2 read as indexes 0 and 1.
                    case REnum.EnumBarcode.ITF:
                        if (wCD == 1) i = 0;
                        else if (wCD == 2) i = 1;
                        break;
                    // CODE39 form codes 1, 4 and 9 read as indexes 0, 1 and 2, so the CODE39
                    // form's starting code of 1 appears here as index 0.
                    case REnum.EnumBarcode.CODE39:
                        if (wCD == 1) i = 0;
                        else if (wCD == 4) i = 1;
                        else if (wCD == 9) i = 2;
                        break;
                    // These types have no selectable check digit, so the index is -1 whatever the
                    // form holds.
                    case REnum.EnumBarcode.CODE128:
                    case REnum.EnumBarcode.GS1_128:
                    case REnum.EnumBarcode.GS1DATABAR:
                    case REnum.EnumBarcode.QR:
                    case REnum.EnumBarcode.YUBAR:
                        i = -1;
                        break;
                    // Reached only for a type that SetBarcode would itself reject, because both
                    // switches list the same types.
                    default:
                        ThrowBarcodeUncorrespondence(barcodeType, barcodeOption);
                        break;
                }
                return i;
            }
            set
            {
                // With no form to configure, the value is dropped without an error.
                if (actCtrl == null) return;

                // Form code to send; the types without a check-digit choice below always send 1.
                int wCD = 1;
                switch (barcodeType)
                {
                    // Index 1 on JAN or UPC becomes form code 11; an index outside 0 to 2 throws
                    // before anything is written to the form.
                    case REnum.EnumBarcode.JAN:
                    case REnum.EnumBarcode.UPC:
                        if (value == 0) wCD = 2;
                        else if (value == 1) wCD = 11;
                        else if (value == 2) wCD = 10;
                        else ThrowCheckDigitUncorrespondence(barcodeType, value);
                        break;
                    // NW7 indexes 0 to 5 become form codes 1, 3, 5, 6, 7 and 8; any other index
                    // throws.
                    case REnum.EnumBarcode.NW7:
                        if (value == 0) wCD = 1;
                        else if (value == 1) wCD = 3;
                        else if (value == 2) wCD = 5;
                        else if (value == 3) wCD = 6;
                        else if (value == 4) wCD = 7;
                        else if (value == 5) wCD = 8;
                        else ThrowCheckDigitUncorrespondence(barcodeType, value);
                        break;
                    // ITF accepts only indexes 0 and 1.
                    case REnum.EnumBarcode.ITF:
                        if (value == 0) wCD = 1;
                        else if (value == 1) wCD = 2;
                        else ThrowCheckDigitUncorrespondence(barcodeType, value);
                        break;
                    // CODE39 index 2, for example, becomes form code 9, which RBarcodeInputCode39
                    // passes to its check-digit calculation.
                    case REnum.EnumBarcode.CODE39:
                        if (value == 0) wCD = 1;
                        else if (value == 1) wCD = 4;
                        else if (value == 2) wCD = 9;
                        else ThrowCheckDigitUncorrespondence(barcodeType, value);
                        break;
                    // For these types the requested index is ignored and the form receives 1.
                    case REnum.EnumBarcode.CODE128:
                    case REnum.EnumBarcode.GS1_128:
                    case REnum.EnumBarcode.GS1DATABAR:
                    case REnum.EnumBarcode.QR:
                    case REnum.EnumBarcode.YUBAR:
                        wCD = 1;
                        break;
                    default:
                        ThrowBarcodeUncorrespondence(barcodeType, barcodeOption);
                        break;
                }
                ((IBarcodeInput)actCtrl).CheckDigit = wCD;
            }
        }

        /// <summary>
        /// 開始文字
        /// </summary>
        public int StartCode
        {
            get
            {
                if (actCtrl == null) return -1;
                // Passed through unchanged: RBarcodeInputCode128 keeps the value, while
                // RBarcodeInputCode39 always reports -1 and ignores writes.
                return ((IBarcodeInput)actCtrl).StartCode;
            }
            set
            {
                if (actCtrl == null) return;
                ((IBarcodeInput)actCtrl).StartCode = value;
            }
        }

        /// <summary>
        /// 終了コード
        /// </summary>
        public int StopCode
        {
            get
            {
                if (actCtrl == null) return -1;
                return ((IBarcodeInput)actCtrl).StopCode;
            }
            set
            {
                if (actCtrl == null) return;
                ((IBarcodeInput)actCtrl).StopCode = value;
            }
        }

        /// <summary>
        /// マトリクスセグメント数
        /// </summary>
        public virtual int Seguments
        {
            get
            {
                // 22 is reported while no form exists; once a form exists, its own count is
                // returned.
                if (actCtrl == null) return 22;
                return ((IBarcodeInput)actCtrl).Seguments;
            }
            set
            {
                if (actCtrl == null) return;
                ((IBarcodeInput)actCtrl).Seguments = value;
            }
        }

        /// <summary>
        /// データ入力セグメント数
        /// </summary>
        public virtual int DataInputLength
        {
            get
            {
                // 0 with no form; the CODE128 and CODE39 forms also always report 0.
                if (actCtrl == null) return 0;
                return ((IBarcodeInput)actCtrl).DataInputLength;
            }
            set
            {
                if (actCtrl == null) return;
                ((IBarcodeInput)actCtrl).DataInputLength = value;
            }
        }

        /// <summary>
        /// バーコードのデータ
        /// </summary>
        public virtual string Data1
        {
            get
            {
                // Returns an empty string rather than null when no form exists, so callers can
                // read its length without a check.
                if (actCtrl == null) return "";
                return ((IBarcodeInput)actCtrl).Data1;
            }
            set
            {
                if (actCtrl == null) return;
                ((IBarcodeInput)actCtrl).Data1 = value;
            }
        }

        /// <summary>
        /// バーコードのデータ２（上段のバーコードデータ）
        /// GS1BarNatーQR用
        /// </summary>
        public virtual string Data2
        {
            get
            {
                // Only GS1 DataBar and YUBAR forms carry a second data field. For every other type
                // the getter returns an empty string even when a form exists.
                if ((barcodeType == REnum.EnumBarcode.GS1DATABAR) || (barcodeType == REnum.EnumBarcode.YUBAR))
                {
                    if (actCtrl == null) return "";
                    return ((IBarcodeInput)actCtrl).Data2;
                }
                return "";
            }
            set
            {
                // Writes for any other type are ignored, so those forms' Data2 is never touched.
                if ((barcodeType == REnum.EnumBarcode.GS1DATABAR) || (barcodeType == REnum.EnumBarcode.YUBAR))
                {
                    if (actCtrl == null) return;
                    ((IBarcodeInput)actCtrl).Data2 = value;
                }
            }
        }

        /// <summary>
        /// コントロールの解放
        /// </summary>
        /// <param name="disposing"></param>
        protected void _Dispose(bool disposing)
        {
            // Disposes the hosted form and clears the reference, so later property calls see no
            // form and fall back to their defaults.
            if ((disposing) && (actCtrl != null))
            {
                actCtrl.Dispose();
                actCtrl = null;
            }
        }


        /// <summary>
        /// 未対応のバーコードスロー処理
        /// </summary>
        /// <param name="barcode">バーコード</param>
        /// <param name="option">あればバーコードオプション</param>
        private void ThrowBarcodeUncorrespondence(REnum.EnumBarcode barcode, int option)
        {
            // The message names SetBarcode whichever member raised it, and carries both the type
            // and the option.
            throw new Exception("RBarcodeInput.SetBarcode():未対応のバーコード[BarcodeType=" + barcode.ToString() + ", Option=" + option.ToString() + "]");
        }

        /// <summary>
        /// 未対応のチェックデジットスローデータ
        /// </summary>
        /// <param name="barcode"></param>
        /// <param name="cd"></param>
        private void ThrowCheckDigitUncorrespondence(REnum.EnumBarcode barcode, int cd)
        {
            // Raised by the CheckDigit setter when an index lies outside the current type's table.
            throw new Exception("RBarcodeInput.CheckDigitプロパティ:未対応のチェックデジット[BarcodeType=" + barcode.ToString() + ", CheckDigit=" + cd.ToString() + "]");
        }

        /// <summary>
        /// バーコードコントロールを展開する処理
        /// </summary>
        /// <param name="barcode">バーコード</param>
        /// <param name="option">あればバーコードオプション</param>
        public void SetBarcode(REnum.EnumBarcode barcode, int option)
        {
            // The previous form is hidden and disposed before a new one is built, so only one
            // undisposed form is hosted at a time.
            if (actCtrl != null)
            {
                actCtrl.Visible = false;
                actCtrl.Dispose();
                actCtrl = null;
            }
            switch (barcode)
            {
                // JAN options 0, 1 and 2 each pick a different form; any other option throws.
                case REnum.EnumBarcode.JAN:
                    if (option == 0) actCtrl = new RBarcodeInputJan13();
                    else if (option == 1) actCtrl = new RBarcodeInputJan13Addon5();
                    else if (option == 2) actCtrl = new RBarcodeInputJan8();
                    else ThrowBarcodeUncorrespondence(barcode, option);
                    break;
                // UPC accepts options 0 and 1 only.
                case REnum.EnumBarcode.UPC:
                    if ((option == 0)) actCtrl = new RBarcodeInputUpcA();
                    else if (option == 1) actCtrl = new RBarcodeInputUpcE();
                    else ThrowBarcodeUncorrespondence(barcode, option);
                    break;
                case REnum.EnumBarcode.ITF:
                    if (option == 0) actCtrl = new RBarcodeInputITF();
                    else if (option == 1) actCtrl = new RBarcodeInputITF14();
                    else ThrowBarcodeUncorrespondence(barcode, option);
                    break;
                // NW7, CODE39, CODE128 and YUBAR have a single form each, and their option is
                // recorded but not used to choose one.
                case REnum.EnumBarcode.NW7:
                    actCtrl = new RBarcodeInputNW7();
                    break;
                case REnum.EnumBarcode.CODE39:
                    actCtrl = new RBarcodeInputCode39();
                    break;
                case REnum.EnumBarcode.CODE128:
                    actCtrl = new RBarcodeInputCode128();
                    break;
                // Options 0 and 3 reuse the same form class and differ only in the BarcodeOption
                // value, 10 or 20, set right after construction. Options 1 and 2 get their own
                // forms.
                case REnum.EnumBarcode.GS1_128:
                    // GS1-128
                    if (option == 0)
                    {
                        actCtrl = new RBarcodeInputMedical128();
                        ((IBarcodeInput)actCtrl).BarcodeOption = 10;
                    }
                    else if (option == 1) actCtrl = new RBarcodeInputConvenience();
                    else if (option == 2) actCtrl = new RBarcodeInputSSCC();
                    else if (option == 3)
                    {
                        actCtrl = new RBarcodeInputMedical128();
                        ((IBarcodeInput)actCtrl).BarcodeOption = 20;
                    }
                    else ThrowBarcodeUncorrespondence(barcode, option);
                    break;
                // Options 0 to 4 share one form and pass the option straight through as its
                // BarcodeOption. Options 5 and 6 use another form, which is given no option.
                case REnum.EnumBarcode.GS1DATABAR:
                    if (option == 0 || option == 1 || option == 2 || option == 3 || option == 4)
                    {
                        actCtrl = new RBarcodeInputGS1DataBar();
                        ((IBarcodeInput)actCtrl).BarcodeOption = option;
                    }
                    else if (option == 5 || option == 6) actCtrl = new RBarcodeInputExpanded();
                    else ThrowBarcodeUncorrespondence(barcode, option);
                    break;
                case REnum.EnumBarcode.YUBAR:
                    actCtrl = new RBarcodeYuBar();
                    break;
                // QR option 0 gets a plain text form, and every other value gets the GS1 QR form,
                // so this type never throws.
                case REnum.EnumBarcode.QR:
                    if (option == 0) actCtrl = new RBarcodeInputText();
                    else actCtrl = new RBarcodeInputGS1QR();
                    break;
                default:
                    ThrowBarcodeUncorrespondence(barcode, option);
                    break;
            }
            // Stored only after a form was built, so a throw above leaves the previous type and
            // option in place.
            this.barcodeType = barcode;
            this.barcodeOption = option;

            // The new form fills the group box, which is itself docked to fill this control.
            grpBarcode.Controls.Add(actCtrl);
            actCtrl.Dock = DockStyle.Fill;
        }
        
        /// <summary>
        /// データのヴェリファイ
        /// </summary>
        public void VerifyInputData()
        {
            // Without a form there is nothing to check, so this throws instead of passing.
            // Otherwise the form's own check throws on bad input.
            if(actCtrl == null) throw new Exception("RBarcodeInput.VerifyInputData():予期せぬエラーが発生しました。");
            ((IBarcodeInput)actCtrl).VerifyInputData();
        }

        /// <summary>
        /// The hosted form is released through _Dispose, then the designer components, if any,
        /// and then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _Dispose(disposing);
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
