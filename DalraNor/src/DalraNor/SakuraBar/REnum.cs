/*
 * Defines the choices the barcode designer offers: barcode families, individual symbologies and
 * per-family variants. It also defines the QR settings whose numbers are cast straight to int for
 * the native QR library. Several enums carry the same values as RQRCode constants, so their
 * explicit numbers matter and must not be renumbered.
 */
namespace DalraNor.SakuraBar
{
    public class REnum
    {
        /// <summary>
        /// バーコード種別：範囲
        /// </summary>
        public enum EnumBarcode
        {
            /// <summary>
            /// A family-level choice; the finer variants of each family are in EnumBarcodes and the
            /// option enums below.
            /// </summary>
            JAN = 0,        //JAN
            UPC = 1,        //UPC
            NW7 = 2,        //NW7
            ITF = 3,        //ITF
            CODE39 = 4,     //Code39
            CODE128 = 5,    //Code128
            GS1_128 = 6,    //GS1-128
            GS1DATABAR = 7, //GS1 DataBar
            QR = 8,         //QR
            YUBAR = 9,      //Y-barcode
        }

        /// <summary>
        /// バーコード情報：範囲
        /// </summary>
        public enum EnumBarcodes
        {
            JAN13 = 0,              //JAN13
            JAN13ADDON = 1,         //JAN13アドオン
            JAN8 = 2,               //JAN8
            UPC_A = 3,              //UPC-A
            UPC_E = 4,              //UPC-E
            NW7 = 5,                //NW-7
            ITF = 6,                //ITF
            ITF14 = 7,              //ITF14
            CODE39 = 8,             //CODE39
            CODE128 = 9,            //CODE128
            MEDICAL128 = 10,        //医療用途(GS1-128)
            CONVENIENCE128 = 11,    //流通用途(GS1-128)
            /// <summary>
            /// Values from here on are implicit and continue after 11, so GS1DATABAR is 12 and SSCC
            /// is 21. Inserting a member above shifts every later number.
            /// </summary>
            GS1DATABAR,          //GS1DataBar Omnidirectional
            GS1TRUNCATED,        //GS1DataBar Truncated
            GS1STACKED,          //GS1DataBar Stacked
            GS1OMNISTACKED,      //GS1DataBar OmniStacked
            GS1LIMITED,          //GS1DataBar Limited
            GS1EXPANDED,         //GS1DataBar Expand
            GS1EXPSTACKED,       //GS1DataBar Expand Stacked
            YUBAR,                  //Y-barcode
            AUTO128,                //コード128最小サイズ
            SSCC,                   //SSCCラベル
            /// <summary>
            /// Equals 22, the number of members before it, so it can serve as a count or an
            /// exclusive upper bound.
            /// </summary>
            MAXLENGTH,
        }
    
        /// <summary>
        /// 拡張エラー訂正機能
        /// </summary>
        public enum EnumCharEx
        {
            /// <summary>
            /// Starts at 1 to match RQR_CHAR_EX_OFF and RQR_CHAR_EX_ON, so default(EnumCharEx),
            /// which is 0, is not a named member.
            /// </summary>
            Off = 1,       //オフ
            On = 2,        //オン
        }

        /// <summary>
        /// 暗号化モード
        /// </summary>
        public enum EnumEncryption
        {
            /// <summary>
            /// Matches RQR_ENCRYPTION_OFF and RQR_ENCRYPTION_ON. QRVerifyData tests for On to
            /// choose the encrypted check.
            /// </summary>
            Off = 1,       //オフ
            On = 2,        //オン
        }

        /// <summary>
        /// GS1DataBarオプション情報：範囲
        /// </summary>
        public enum EnumGS1DataBarOption
        {
            /// <summary>
            /// Same order as GS1DATABAR through GS1EXPSTACKED in EnumBarcodes, so each value here
            /// is 12 less than its counterpart there.
            /// </summary>
            Omnidirectional,        //GS1 DataBar Omnidirectional
            Truncated,        //GS1DataBar Truncated
            Stacked,          //GS1DataBar Stacked
            StackedOmnidirectional,      //GS1DataBar OmniStacked
            Limited,          //GS1DataBar Limited
            Expanded,         //GS1DataBar Expand
            ExpandedStacked,       //GS1DataBar Expand Stacked
        }

        /// <summary>
        /// GS1-128オプション情報：範囲
        /// </summary>
        public enum EnumGS1_128Option
        {
            Medical,   //医療用途
            Convenience,   //流通用途
            Sscc,   //SSCCラベル
            Auto,   //コード128最小サイズ
        }

        /// <summary>
        /// ITFオプション情報：範囲
        /// </summary>
        public enum EnumItfOption
        {
            ITF,   //ITF
            ITF14, //ITF14
        }

        /// <summary>
        /// JANオプション情報：範囲
        /// </summary>
        public enum EnumJanOption
        {
            JAN13,       //JAN13
            JAN13ADDON, //JAN13アドオン
            JAN8,   //JAN8
        }

        /// <summary>
        /// 誤り訂正レベル
        /// </summary>
        public enum EnumLevel
        {
            /// <summary>
            /// The values equal RQR_LV_L, RQR_LV_M, RQR_LV_Q and RQR_LV_H. M is 0, and the listed
            /// order does not follow the numbers.
            /// </summary>
            L = 1,  //L
            M = 0,  //M
            Q = 3,  //Q
            H = 2,  //H
        }

        /// <summary>
        /// QRモード
        /// </summary>
        public enum EnumMode
        {
            /// <summary>
            /// The values equal the RQR_MODE_* constants: single bits 1, 2, 4 and 8, with Auto as
            /// 0.
            /// </summary>
            Auto = 0,        //自動
            Number = 1,        //数字
            AlphaNumber = 2,        //数字＋英数文字
            Bit8 = 4,        //2バイト(8ビット)
            Ideograp = 8,        //漢字
        }

        /// <summary>
        /// QRオプション情報：範囲
        /// </summary>
        public enum EnumQROption
        {
            /// <summary>
            /// QRVerifyData maps QR to RQR_MODEL_2 and maps both GS1 options to RQR_MODEL_GS1.
            /// </summary>
            QR,      //QR
            GS1QR,    //GS1 QR
            GS1QR_TEXT,   //GS1QR Text
        }

        /// <summary>
        /// UPCオプション情報：範囲
        /// </summary>
        public enum EnumUpcOption
        {
            UPC_A,   //UPC_A
            UPC_E,   //UPC_E
        }
    }
}
