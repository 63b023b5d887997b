/*
 * Translates a barcode object's settings into the fixed-layout structures that SBar2012.dll
 * expects, then calls that library to verify data, compute check digits and draw, and maps its
 * integer result codes to Japanese messages. Drawing starts in DrawPreview or DrawPrinter, which
 * choose between two paths. Overall-width mode uses a millimetre structure built by SetInfoPrint
 * and drawn through DrawBarcodeWhole; module mode uses a pixel structure built by
 * SetPixcelInfoPrint and drawn through DrawBarcode. Both draw wrappers rebuild the data string
 * with GetDrawBarcodeData and lend the native call a device context borrowed from the Graphics
 * object. The class keeps no state; every method is static and works only from its arguments.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using DalraNor.SakuraBar.GraphPaper;

namespace DalraNor.SakuraBar
{
    /// <summary>
    /// SakuraBarサポートルーチン
    /// </summary>
    public class RSakuraBar
    {
        #region Dll用構造体

        /// <summary>
        /// Millimetre-based parameter block used only by SBarExportEPS. The fields are laid out in
        /// sequence with 8-byte packing, so their order and types must stay identical to the native
        /// structure, or every later field is read at the wrong offset. It matches DrawBarcodeInfo
        /// except that AddModuleWidthBlack is a double here.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct DrawBarcodeEpsInfo
        {
            /// <summary>
            /// バーコード種類
            /// </summary>
            public int Barcode;								/* バーコード種類 */

            /// <summary>
            /// チェックデジット非表示
            /// </summary>
            public int CheckDigit;							/* チェックデジット */

            /// <summary>
            /// スタートコード
            /// </summary>
            public int StartCode;							/* スタートコード */

            /// <summary>
            /// 自動セット
            /// </summary>
            public int AutoFlag;							/* 自動セットFlag */

            /// <summary>
            /// バーコードの描画位置
            /// </summary>
            public double X;								/* 描画開始位置X[mm] */

            /// <summary>
            /// バーコードの描画位置
            /// </summary>
            public double Y;								/* 描画開始位置Y[mm] */

            /// <summary>
            /// 最小バー幅(mm)
            /// </summary>
            public double ModuleWidth;						/* モジュール幅[mm] */

            /// <summary>
            /// 最小バー幅追加幅(mm)
            /// </summary>
            public double AddModuleWidthBlack;				/* 細い部分に付加する幅[mm] */

            /// <summary>
            /// バー高さ
            /// </summary>
            public double Height;							/* バー高さ[mm] */

            /// <summary>
            /// 区切り線高さ
            /// </summary>
            public double HeightSeparator;					/* Seperate高さ[mm] */

            /// <summary>
            /// 2次元行高さ
            /// </summary>
            public double Height2D;							/* GS1データバー一次元部分の高さ[mm] */

            /// <summary>
            /// 区切り行高さ
            /// </summary>
            public double HeightStackSeparator;				/* GS1データバー二行の区切り高さ[mm] */

            /// <summary>
            /// スタック時高さ
            /// </summary>
            public double HeightStack;						/* GS1Stack時の高さ[mm] */

            /// <summary>
            /// ＧＳ１ＤＢ分画個数
            /// </summary>
            public int Seguments;							/* GS1データバー分画数 */

            /// <summary>
            /// 余白
            /// </summary>
            public double QuietZone;							/* Quiet Zone [mm] */

            /// <summary>
            /// 太細比
            /// </summary>
            public double NW;								/* 太細比(バーコード部と太細比が同じ場合の比率) */

            /// <summary>
            /// 文字間スペース
            /// </summary>
            public double CharGap;							/* キャラクターギャップ[mm] */

            /// <summary>
            /// フラット描画:1=OFF、2=ON
            /// </summary>
            public int IsFlat;								/* 1=standard,2=flat */

            /// <summary>
            /// GS1スタック:1=なし、2=あり
            /// </summary>
            public int IsStacked;							/* GS1 stack 1=Normal,2=Stacked */

            /// <summary>
            /// バーコード色
            /// </summary>
            public int ForeColor;							/* バーコード色 */

            /// <summary>
            /// 背景色
            /// </summary>
            public int BackColor;							/* 背景色 */

            /// <summary>
            /// 背景色描画
            /// </summary>
            public int BackColorFlag;						/* 背景設定 1=MasterDataの設定、2=描画指定 */

            /// <summary>
            /// バーコードアライメント
            /// </summary>
            public int BarcodeAlign;						/* バーコードアライメント */

            /// <summary>
            /// 回転角度
            /// </summary>
            public int Rotate;								/* 回転角度 */

            /// <summary>
            /// 下部文字:1=無し、2=上、3=下
            /// </summary>
            public int DrawString;							/* バーコードの下部文字(1=なし、2=上、3=下) */

            /// <summary>
            /// フォント名
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string FontName;							/* フォント名称 */

            /// <summary>
            /// 文字サイズ:1=ポイント、2=比率
            /// </summary>
            public int FontSizeType;						/* 1=point、2=バー幅・高さ比率 */

            /// <summary>
            /// 文字サイズ
            /// </summary>
            public int FontSize;							/* 下部表示の文字サイズ */

            /// <summary>
            /// 文字表示アライメント
            /// </summary>
            public int StringAlign;							/* 下部文字アライメント */

            /// <summary>
            /// 下部文字表示位置調整
            /// </summary>
            public double StringPosY;						/* 下部文字の表示位置調整(負:上、正:下) */
        }
        /// <summary>
        /// Millimetre-based parameter block for SBarDraw, SBarDrawWhole and SBarGetDrawSize, filled
        /// by SetInfoPrint. Positions and sizes are doubles in millimetres, while kinds, flags and
        /// colours are the integer SBAR_* codes. The sequential, 8-byte packed layout must stay
        /// field-for-field the same as on the native side.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct DrawBarcodeInfo
        {
            /// <summary>
            /// Library barcode kind from GetDllBarcodeKind; it is -1 when the tool's kind has no
            /// mapping.
            /// </summary>
            public int Barcode;								/* バーコード種類 */
            public int CheckDigit;							/* チェックデジット */
            /// <summary>
            /// StartCode is passed together with AutoFlag; the builders in this file always set
            /// AutoFlag to SBAR_AUTO_CODE, whose constant describes automatic choice of the start
            /// character.
            /// </summary>
            public int StartCode;							/* スタートコード */
            public int AutoFlag;							/* 自動セットFlag */
            public double X;								/* 描画開始位置X[mm] */
            public double Y;								/* 描画開始位置Y[mm] */
            public double ModuleWidth;						/* モジュール幅[mm] */
            /// <summary>
            /// Declared int here but double in DrawBarcodeEpsInfo, so the two structures cannot be
            /// swapped even though their field names match; changing this type moves every field
            /// after it.
            /// </summary>
            public int AddModuleWidthBlack;				/* 細い部分に付加する幅[mm] */
            public double Height;							/* バー高さ[mm] */
            public double HeightSeparator;					/* Seperate高さ[mm] */
            public double Height2D;							/* GS1データバー一次元部分の高さ[mm] */
            public double HeightStackSeparator;				/* GS1データバー二行の区切り高さ[mm] */
            public double HeightStack;						/* GS1Stack時の高さ[mm] */
            public int Seguments;							/* GS1データバー分画数 */
            public double QuietZone;							/* Quiet Zone [mm] */
            public double NW;								/* 太細比(バーコード部と太細比が同じ場合の比率) */
            public double CharGap;							/* キャラクターギャップ[mm] */
            /// <summary>
            /// IsFlat takes SBAR_BAR_STANDARD or SBAR_BAR_FLAT, and IsStacked takes
            /// SBAR_BAR_NOSTACKED or SBAR_BAR_STACKED.
            /// </summary>
            public int IsFlat;								/* 1=standard,2=flat */
            public int IsStacked;							/* GS1 stack 1=Normal,2=Stacked */
            /// <summary>
            /// Colours are Win32 COLORREF integers as produced by ColorTranslator.ToWin32, so any
            /// alpha in the source colour is dropped.
            /// </summary>
            public int ForeColor;							/* バーコード色 */
            public int BackColor;							/* 背景色 */
            public int BackColorFlag;						/* 背景設定 1=MasterDataの設定、2=描画指定 */
            public int BarcodeAlign;						/* バーコードアライメント */
            public int Rotate;								/* 回転角度 */
            public int DrawString;							/* バーコードの下部文字(1=なし、2=上、3=下) */
            /// <summary>
            /// ByValTStr embeds a fixed 32-character buffer inside the structure; with the default
            /// ANSI marshalling the font name is copied in, and a longer name is cut to fit the
            /// buffer.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string FontName;							/* フォント名称 */
            /// <summary>
            /// The builders set FontSizeType to SBAR_DRAW_TYPE (2), the value the field comment
            /// lists as the bar width/height ratio mode, and they put a device-pixel height in
            /// FontSize.
            /// </summary>
            public int FontSizeType;						/* 1=point、2=バー幅・高さ比率 */
            public int FontSize;							/* 下部表示の文字サイズ */
            public int StringAlign;							/* 下部文字アライメント */
            public double StringPosY;						/* 下部文字の表示位置調整(負:上、正:下) */
        }

        /// <summary>
        /// Pixel-based counterpart, filled by SetPixcelInfoPrint and used by SBarDrawPixcel,
        /// SBarGetDrawSizePixcel, the BMP exports and SBarSetClipBord. Every length is a whole
        /// number of device pixels, so sub-pixel module widths cannot be expressed; only the
        /// wide-to-narrow ratio NW stays fractional.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct DrawBarcodePixcelInfo
        {
            public int Barcode;								/* バーコード種類 */
            public int CheckDigit;							/* チェックデジット */
            public int StartCode;							/* スタートコード */
            public int AutoFlag;							/* 自動セットFlag */
            public int X;									/* 描画開始位置X[pix] */
            public int Y;									/* 描画開始位置Y[pix] */
            public int ModuleWidth;							/* モジュール幅[pix] */
            public int AddModuleWidthBlack;					/* 細い部分に付加する幅[pix] */
            public int Height;								/* バー高さ[pix] */
            public int HeightSeparator;						/* Seperate高さ[pix] */
            public int Height2D;							/* GS1データバー一次元部分の高さ[pix] */
            public int HeightStackSeparator;				/* GS1データバー二行の区切り高さ[pix] */
            public int HeightStack;							/* GS1Stack時の高さ[pix] */
            public int Seguments;							/* GS1データバー分画数 */
            public int QuietZone;							/* Quiet Zone [pix] */
            public double NW;								/* 太細比(バーコード部と太細比が同じ場合の比率) */
            public int CharGap;								/* キャラクターギャップ[pix] */
            public int IsFlat;								/* 1=standard,2=flat */
            public int IsStacked;							/* GS1 stack 1=Normal,2=Stacked */
            public int ForeColor;							/* バーコード色 */
            public int BackColor;							/* 背景色 */
            public int BackColorFlag;						/* 背景設定 1=MasterDataの設定、2=描画指定 */
            public int BarcodeAlign;						/* バーコードアライメント */
            public int Rotate;								/* 回転角度 */
            public int DrawString;							/* バーコードの下部文字(1=なし、2=上、3=下) */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string FontName;							/* フォント名称 */
            public int FontSizeType;						/* 1=point、2=バー幅・高さ比率 */
            public int FontSize;							/* 下部表示の文字サイズ */
            public int StringAlign;							/* 下部文字アライメント */
            public int StringPosY;							/* 下部文字の表示位置調整(負:上、正:下) */
        }

        /// <summary>
        /// Output block for SBarGetDrawSize and SBarGetDrawSizePixcel, which reports the same
        /// geometry twice: the first nine fields in millimetres and the last nine in pixels. Each
        /// half separates the bar area (the Bar* fields) from the whole symbol including its text
        /// (Width and Height).
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct DrawSize
        {
            public double MMX;								/* バーコードのX座標(mm) */
            public double MMY;								/* バーコードのY座標(mm) */
            public double MMBarX;							/* バー部分のX座標(mm) */
            public double MMBarY;							/* バー部分のY座標(mm) */
            public double MMModuleWidth;					/* モジュール幅(mm) */
            public double BarMMWidth;						/* バー部分の幅(mm) */
            public double BarMMHeight;						/* バー部分の高さ(mm) */
            public double MMWidth;							/* 文字を含む全体幅(mm) */
            public double MMHeight;							/* 文字を含む全体高さ(mm) */
            public int X;									/* バーコードのX座標(pix) */
            public int Y;									/* バーコードのY座標(pix) */
            public int BarX;								/* バー部分のX座標(pix) */
            public int BarY;								/* バー部分のY座標(pix) */
            public int ModuleWidth;							/* モジュール幅(pix) */
            public int BarWidth;							/* バー部分の幅(pix) */
            public int BarHeight;							/* バー部分の高さ(pix) */
            public int Width;								/* 文字を含む全体幅(pix) */
            public int Height;								/* 文字を含む全体高さ(pix) */
        }
        #endregion

        #region 定数
        //SBar2012.dll
        private const string SBarDllName = "SBar2012.dll";

        //機能
        /// <summary>
        /// 描画文字数(JAN)
        /// </summary>
        public const int DATA_MAX_JAN = 20;
        /// <summary>
        /// 描画文字数(UPC)
        /// </summary>
        public const int DATA_MAX_UPC = 13;
        /// <summary>
        /// 描画文字数(ITF)
        /// </summary>
        public const int DATA_MAX_ITF = 100;
        /// <summary>
        /// 描画文字数(NW7)
        /// </summary>
        public const int DATA_MAX_NW7 = 255;
        /// <summary>
        /// 描画文字数(CODE39)
        /// </summary>
        public const int DATA_MAX_CODE39 = 255;
        /// <summary>
        /// 描画文字数(CODE128)
        /// </summary>
        public const int DATA_MAX_CODE128 = 255;
        /// <summary>
        /// 描画文字数(GS1-Data BAR,GS1-Data Stacked)
        /// </summary>
        public const int DATA_MAX_MEDICAL128 = 128;
        /// <summary>
        /// 描画文字数(GS1-Data BAR)
        /// </summary>
        public const int DATA_MAX_GS1DATABAR = 1023;
        /// <summary>
        /// 描画文字数(GS1-Data BAR)
        /// </summary>
        public const int DATA_MAX_GS1DATABAR_FONT = 15;

        #endregion

        #region バーコード定数
        /// <summary>
        /// 関数戻り値　正常にデータを作成出来た
        /// </summary>
        public const int SBAR_SUCCESS = 0;

        #region エラー
        //エラー
        /// <summary>
        /// バーコードの指定が不正
        /// </summary>
        public const int SBAR_ERR_BARCODE = -100;
        /// <summary>
        /// データの内容が不正
        /// </summary>
        public const int SBAR_ERR_STRING = -101;
        /// <summary>
        /// データの長さが不正
        /// </summary>
        public const int SBAR_ERR_LENGTH = -102;
        /// <summary>
        /// チェックデジットの指定が不正
        /// </summary>
        public const int SBAR_ERR_CHECKDGT = -103;
        /// <summary>
        /// スタートコードの指定が不正
        /// </summary>
        public const int SBAR_ERR_STARTCD = -104;
        /// <summary>
        /// ストップコードの指定が不正
        /// </summary>
        public const int SBAR_ERR_STOPCD = -105;
        /// <summary>
        /// 描画サイズが不正
        /// </summary>
        public const int SBAR_ERR_SIZE = -200;
        /// <summary>
        /// ビットマップの生成に失敗
        /// </summary>
        public const int SBAR_ERR_BMP = -201;
        /// <summary>
        /// ファイルの書込み失敗
        /// </summary>
        public const int SBAR_ERR_FILE = -202;
        /// <summary>
        /// メモリの確保に失敗
        /// </summary>
        public const int SBAR_ERR_MEMORY = -203;

        //警告
        /// <summary>
        /// GS1-128のAIが不正
        /// </summary>
        public const int SBAR_ERR_AI = -300;
        /// <summary>
        /// GS1-128のAIが重複していた
        /// </summary>
        public const int SBAR_ERR_AI_REPEAT = -301;
        /// <summary>
        /// GS1-128のデータ部の長さが不正
        /// </summary>
        public const int SBAR_ERR_DATA_LENGTH = -302;
        /// <summary>
        /// GS1-128のデータ部に不正な文字
        /// </summary>
        public const int SBAR_ERR_DATA = -303;
        /// <summary>
        /// GS1-128のAI(01)が１つも含まれていなかった
        /// </summary>
        public const int SBAR_ERR_NON_AI01 = -304;
        /// <summary>
        /// GS1-128のデータ部の長さが48桁を越えた
        /// </summary>
        public const int SBAR_ERR_DATA_LEN48 = -305;
        #endregion

        /// <summary>
        /// シリアルフォントタイプ
        /// </summary>
        public const int SBAR_FONT_TYPE = 1;

        /// <summary>
        /// ドロータイプ
        /// </summary>
        public const int SBAR_DRAW_TYPE = 2;

        /// <summary>
        /// NW7
        /// </summary>
        public const int SBAR_NW7 = 1;

        /// <summary>
        /// CODE39
        /// </summary>
        public const int SBAR_CODE39 = 2;

        /// <summary>
        /// ITF
        /// </summary>
        public const int SBAR_ITF = 3;

        /// <summary>
        /// ITF_EX
        /// </summary>
        public const int SBAR_ITF_EX = 4;

        /// <summary>
        /// JAN
        /// </summary>
        public const int SBAR_JAN = 5;

        /// <summary>
        /// UPC
        /// </summary>
        public const int SBAR_UPC = 6;

        /// <summary>
        /// CODE128
        /// </summary>
        public const int SBAR_CODE128 = 7;

        /// <summary>
        /// 便利用(CODE128)
        /// </summary>
        public const int SBAR_CVS128 = 8;

        /// <summary>
        /// 医療用(CODE128)
        /// </summary>
        public const int SBAR_MEDICAL128 = 9;

        /// <summary>
        /// GS1バー(GS1-Data BAR),Stack無
        /// </summary>
        public const int SBAR_GS1DATABAR = 10;

        /// <summary>
        /// GS1バー(GS1-Data BAR),Stack
        /// </summary>
        public const int SBAR_GS1STACKED = 11;

        /// <summary>
        /// LimitedGS1バー(GS1-Data BAR)
        /// </summary>
        public const int SBAR_GS1LIMITED = 12;

        /// <summary>
        /// ExpandedGS1バー(GS1-Data BAR)
        /// </summary>
        public const int SBAR_GS1EXPANDED = 13;

        /// <summary>
        /// ITF14
        /// </summary>
        public const int SBAR_ITF14 = 14;

        /// <summary>
        /// AUTO128
        /// </summary>
        public const int SBAR_AUTO128 = 15;

        /// <summary>
        /// チェックデジット無し
        /// </summary>
        public const int SBAR_CD_NONE = 1;

        /// <summary>
        /// モジュラス10
        /// </summary>
        public const int SBAR_CD_MOD10 = 2;

        /// <summary>
        /// モジュラス16
        /// </summary>
        public const int SBAR_CD_MOD16 = 3;

        /// <summary>
        /// モジュラス43
        /// </summary>
        public const int SBAR_CD_MOD43 = 4;

        /// <summary>
        /// SEVEN CHECK DIGIT
        /// </summary>
        public const int SBAR_CD_7CHECK_DR = 5;

        /// <summary>
        /// SEVEN CHECK DIGIT
        /// </summary>
        public const int SBAR_CD_7CHECK_DSR = 6;

        /// <summary>
        /// NINE CHECK DIGIT
        /// </summary>
        public const int SBAR_CD_9CHECK_DR = 7;

        /// <summary>
        /// NINE CHECK DIGIT
        /// </summary>
        public const int SBAR_CD_9CHECK_DSR = 8;

        /// <summary>
        /// ASCII値和CDジット
        /// </summary>
        public const int SBAR_CD_ASCII = 9;

        /// <summary>
        /// モジュラス11
        /// </summary>
        public const int SBAR_CD_MOD11 = 10;

        /// <summary>
        /// GS1-Data Bar14チェックデジット
        /// </summary>
        public const int SBAR_CD_MOD10_RUNES = 11;

        /// <summary>
        /// ノーマル
        /// </summary>
        public const int SBAR_BAR_STANDARD = 1;

        /// <summary>
        /// フラット
        /// </summary>
        public const int SBAR_BAR_FLAT = 2;

        /// <summary>
        /// GS1バー　ノンスタック
        /// </summary>
        public const int SBAR_BAR_NOSTACKED = 1;

        /// <summary>
        /// GS1バー　スタック
        /// </summary>
        public const int SBAR_BAR_STACKED = 2;

        /// <summary>
        /// Ｘ−Ｙ指定
        /// </summary>
        public const int SBAR_BAR_XY = 1;

        /// <summary>
        /// 左上(settingの幅・高さ利用)
        /// </summary>
        public const int SBAR_BAR_TOP_LEFT = 2;

        /// <summary>
        /// 中上(settingの幅・高さ利用)
        /// </summary>
        public const int SBAR_BAR_TOP_CENTER = 3;

        /// <summary>
        /// 右上(settingの幅・高さ利用)
        /// </summary>
        public const int SBAR_BAR_TOP_RIGHT = 4;

        /// <summary>
        /// 左中(settingの幅・高さ利用)
        /// </summary>
        public const int SBAR_BAR_MIDDLE_LEFT = 5;

        /// <summary>
        /// 中央(settingの幅・高さ利用)
        /// </summary>
        public const int SBAR_BAR_MIDDLE_CENTER = 6;

        /// <summary>
        /// 右中(settingの幅・高さ利用)
        /// </summary>
        public const int SBAR_BAR_MIDDLE_RIGHT = 7;

        /// <summary>
        /// 左下(settingの幅・高さ利用)
        /// </summary>
        public const int SBAR_BAR_BOTTOM_LEFT = 8;

        /// <summary>
        /// 中下(settingの幅・高さ利用)
        /// </summary>
        public const int SBAR_BAR_BOTTOM_CENTER = 9;

        /// <summary>
        /// 右下(settingの幅・高さ利用)
        /// </summary>
        public const int SBAR_BAR_BOTTOM_RIGHT = 10;

        /// <summary>
        /// 回転　０°
        /// </summary>
        public const int SBAR_ROTATE_0 = 1;

        /// <summary>
        /// 回転　９０°
        /// </summary>
        public const int SBAR_ROTATE_90 = 2;

        /// <summary>
        /// 回転　１８０°
        /// </summary>
        public const int SBAR_ROTATE_180 = 3;

        /// <summary>
        /// 回転　２７０°
        /// </summary>
        public const int SBAR_ROTATE_270 = 4;

        /// <summary>
        /// 背景色描画　する
        /// </summary>
        public const int SBAR_BGDRAW_ON = 1;

        /// <summary>
        /// 背景色描画　しない
        /// </summary>
        public const int SBAR_BGDRAW_OFF = 2;

        /// <summary>
        /// 文字無し
        /// </summary>
        public const int SBAR_DRAWSTR_OFF = 1;

        /// <summary>
        /// 文字描画　上
        /// </summary>
        public const int SBAR_DRAWSTR_ON = 2;

        /// <summary>
        /// 文字描画　下
        /// </summary>
        public const int SBAR_DRAWSTR_SSOFF = 3;

        /// <summary>
        /// 文字描画　１Ｄ下２Ｄ上
        /// </summary>
        public const int SBAR_DRAWSTR_1D2D = 4;

        /// <summary>
        /// ポイント指定
        /// </summary>
        public const int SBAR_FONT_POINT = 1;

        /// <summary>
        /// 高さ指定
        /// </summary>
        public const int SBAR_FONT_HEIGHT = 2;

        /// <summary>
        /// 左揃え
        /// </summary>
        public const int SBAR_STR_LEFT = 1;

        /// <summary>
        /// 中揃え
        /// </summary>
        public const int SBAR_STR_CENTER = 2;

        /// <summary>
        /// 右揃え
        /// </summary>
        public const int SBAR_STR_RIGHT = 3;

        /// <summary>
        /// 均等割付
        /// </summary>
        public const int SBAR_STR_EQUAL = 4;

        /// <summary>
        /// 開始文字種別　Ａ
        /// </summary>
        public const int SBAR_START_A = 0;

        /// <summary>
        /// 開始文字種別　Ｂ
        /// </summary>
        public const int SBAR_START_B = 1;

        /// <summary>
        /// 開始文字種別　Ｃ
        /// </summary>
        public const int SBAR_START_C = 2;

        /// <summary>
        /// 開始文字種別　自動決定
        /// </summary>
        public const int SBAR_AUTO_CODE = 1;

        /// <summary>
        /// 開始文字種別　手動設定
        /// </summary>
        public const int SBAR_MANU_CODE = 2;
        #endregion

        #region SBAR API
        /// <summary>
        /// Writes the computed check digit into outCode, so the caller must size that StringBuilder
        /// before the call, because the marshaler passes a buffer based on its capacity. Strings
        /// cross with the default ANSI character set.
        /// </summary>
        [DllImport(SBarDllName)]
        public static extern void SBarCalcCheckDigit(int checkDigit, string inCode, StringBuilder outCode);
        /// <summary>
        /// Same contract as SBarCalcCheckDigit; CalcCheckDigit chooses it for UPC-E input.
        /// </summary>
        [DllImport(SBarDllName)]
        public static extern void SBarCalcCheckDigitForUPCE(int checkDigit, string inCode, StringBuilder outCode);
        /// <summary>
        /// type is the SBAR_FONT_TYPE/SBAR_DRAW_TYPE selector, and barcode and cd are the library's
        /// own kind and check-digit codes, not the tool's enums; the callers here compare the
        /// result with SBAR_SUCCESS and the SBAR_ERR_* codes.
        /// </summary>
        [DllImport(SBarDllName)]
        public static extern int SBarVerify(int type, int barcode, int cd, string inCode);
        /// <summary>
        /// Like SBarVerify, but it also fills outMessage with text; SBarVerifyData allocates 1024
        /// characters for it.
        /// </summary>
        [DllImport(SBarDllName)]
        public static extern int SBarVerifyMessage(int type, int barcode, int cd, string inCode, StringBuilder outMessage);
        /// <summary>
        /// info is passed by reference as a pointer to the structure; width and height are in/out
        /// integers that the drawing wrappers in this file seed with the target size.
        /// </summary>
        [DllImport(SBarDllName)]
        public static extern int SBarDraw(string inCode, ref DrawBarcodeInfo info, IntPtr hDC, double x, double y, ref int width, ref int height);
        /// <summary>
        /// Adds wholeWidth, the overall symbol width, ahead of the info block; DrawBarcodeWhole
        /// passes it in millimetres together with millimetre x and y.
        /// </summary>
        [DllImport(SBarDllName)]
        public static extern int SBarDrawWhole(string inCode, double wholeWidth, ref DrawBarcodeInfo info, IntPtr hDC, double x, double y, ref int width, ref int height);
        /// <summary>
        /// Pixel variant: the position and every length in info are device pixels of the DC.
        /// </summary>
        [DllImport(SBarDllName)]
        public static extern int SBarDrawPixcel(string inCode, ref DrawBarcodePixcelInfo info, IntPtr hDC, int x, int y, ref int width, ref int height);
        /// <summary>
        /// Fills the DrawSize block passed by reference; unlike the draw calls, width and height go
        /// in by value here.
        /// </summary>
        [DllImport(SBarDllName)]
        public static extern int SBarGetDrawSize(string inCode, ref DrawBarcodeInfo info, IntPtr hDC, double x, double y, int width, int height, ref DrawSize size);
        [DllImport(SBarDllName)]
        public static extern int SBarGetDrawSizePixcel(string inCode, ref DrawBarcodePixcelInfo info, IntPtr hDC, int x, int y, int width, int height, ref DrawSize size);
        [DllImport(SBarDllName)]
        public static extern int SBarExportBMP(string inCode, ref DrawBarcodePixcelInfo info, string filePath);
        /// <summary>
        /// Adds an explicit horizontal and vertical dpi and a colour-bit depth for the exported
        /// bitmap.
        /// </summary>
        [DllImport(SBarDllName)]
        public static extern int SBarExportBMPAtDpi(string inCode, ref DrawBarcodePixcelInfo pixInfo, string filePath, float dpix, float dpiy, int colorbit);
        [DllImport(SBarDllName)]
        public static extern int SBarExportEPS(string inCode, ref DrawBarcodeEpsInfo info, string filePath);
        [DllImport(SBarDllName)]
        public static extern int SBarSetClipBord(string inCode, ref DrawBarcodePixcelInfo info);
        #endregion

        //アライメントの値変換
        private static int GetBarcodeAlign(ContentAlignment al)
        {
            // Starts at top-left, so any ContentAlignment value not listed below falls back to
            // SBAR_BAR_TOP_LEFT; SBAR_BAR_XY (explicit X-Y placement) is never produced here.
            int ret = SBAR_BAR_TOP_LEFT;
            // The nine ContentAlignment values map one-to-one onto SBAR_BAR_TOP_LEFT (2) through
            // SBAR_BAR_BOTTOM_RIGHT (10); for example, MiddleCenter becomes 6.
            switch (al)
            {
                case System.Drawing.ContentAlignment.TopLeft:
                    ret = SBAR_BAR_TOP_LEFT;
                    break;
                case System.Drawing.ContentAlignment.TopCenter:
                    ret = SBAR_BAR_TOP_CENTER;
                    break;
                case System.Drawing.ContentAlignment.TopRight:
                    ret = SBAR_BAR_TOP_RIGHT;
                    break;
                case System.Drawing.ContentAlignment.MiddleLeft:
                    ret = SBAR_BAR_MIDDLE_LEFT;
                    break;
                case System.Drawing.ContentAlignment.MiddleCenter:
                    ret = SBAR_BAR_MIDDLE_CENTER;
                    break;
                case System.Drawing.ContentAlignment.MiddleRight:
                    ret = SBAR_BAR_MIDDLE_RIGHT;
                    break;
                case System.Drawing.ContentAlignment.BottomLeft:
                    ret = SBAR_BAR_BOTTOM_LEFT;
                    break;
                case System.Drawing.ContentAlignment.BottomCenter:
                    ret = SBAR_BAR_BOTTOM_CENTER;
                    break;
                case System.Drawing.ContentAlignment.BottomRight:
                    ret = SBAR_BAR_BOTTOM_RIGHT;
                    break;
            }
            return ret;
        }
        //バーコード種類による表示内容
        private static int GetDllBarcodeKind(REnum.EnumBarcodes bar)
        {
            // Stays -1 for any tool barcode kind not listed, and that -1 is then sent unchanged to
            // SBarVerify or stored in the info block's Barcode field.
            int ret = -1;
            switch (bar)
            {
                // JAN-13, JAN-13 with add-on and JAN-8 all share the library's JAN kind, and UPC-A
                // and UPC-E share its UPC kind, so inside the info block these variants differ
                // only in the data they carry.
                case REnum.EnumBarcodes.JAN13:
                case REnum.EnumBarcodes.JAN13ADDON:
                case REnum.EnumBarcodes.JAN8:
                    ret = SBAR_JAN;
                    break;
                case REnum.EnumBarcodes.UPC_A:
                case REnum.EnumBarcodes.UPC_E:
                    ret = SBAR_UPC;
                    break;
                case REnum.EnumBarcodes.CODE39:
                    ret = SBAR_CODE39;
                    break;
                case REnum.EnumBarcodes.NW7:
                    ret = SBAR_NW7;
                    break;
                case REnum.EnumBarcodes.ITF:
                    ret = SBAR_ITF;
                    break;
                case REnum.EnumBarcodes.ITF14:
                    ret = SBAR_ITF14;
                    break;
                case REnum.EnumBarcodes.CODE128:
                    ret = SBAR_CODE128;
                    break;
                // SSCC is passed as SBAR_MEDICAL128, the same kind as medical GS1-128.
                case REnum.EnumBarcodes.MEDICAL128:
                case REnum.EnumBarcodes.SSCC:
                    ret = SBAR_MEDICAL128;
                    break;
                case REnum.EnumBarcodes.CONVENIENCE128:
                    ret = SBAR_CVS128;
                    break;
                case REnum.EnumBarcodes.AUTO128:
                    ret = SBAR_AUTO128;
                    break;
                // Plain, truncated and two-row stacked DataBar all use SBAR_GS1DATABAR; only
                // IsStacked marks the two-row form, and the builders set it to SBAR_BAR_STACKED
                // for GS1STACKED. Omnidirectional stacked gets its own kind, SBAR_GS1STACKED.
                case REnum.EnumBarcodes.GS1DATABAR:
                case REnum.EnumBarcodes.GS1TRUNCATED:
                case REnum.EnumBarcodes.GS1STACKED:
                    ret = SBAR_GS1DATABAR;
                    break;
                case REnum.EnumBarcodes.GS1OMNISTACKED:
                    ret = SBAR_GS1STACKED;
                    break;
                case REnum.EnumBarcodes.GS1LIMITED:
                    ret = SBAR_GS1LIMITED;
                    break;
                // Expanded and expanded-stacked share SBAR_GS1EXPANDED; the builders set IsStacked
                // to SBAR_BAR_STACKED only for GS1STACKED, not for these.
                case REnum.EnumBarcodes.GS1EXPANDED:
                case REnum.EnumBarcodes.GS1EXPSTACKED:
                    ret = SBAR_GS1EXPANDED;
                    break;
            }
            return ret;
        }

        //バーコードの下部文字描画の指定
        private static int GetDllBarcodeUnderString(RObjBarcode bar)
        {
            // Switches on the barcode family (bar.Barcode) rather than the exact kind, and the
            // meaning of an UnderString index depends on the family. Any family or index not
            // matched keeps the default SBAR_DRAWSTR_ON (2).
            int ret = SBAR_DRAWSTR_ON;
            switch (bar.Barcode)
            {
                case REnum.EnumBarcode.JAN:
                case REnum.EnumBarcode.UPC:
                case REnum.EnumBarcode.ITF:
                case REnum.EnumBarcode.CODE128:
                case REnum.EnumBarcode.GS1_128:
                    // JAN, UPC, ITF, CODE128 and GS1-128 have two choices: 0 shows the text
                    // (SBAR_DRAWSTR_ON) and 1 hides it (SBAR_DRAWSTR_OFF).
                    if (bar.UnderString == 0)
                    {
                        ret = SBAR_DRAWSTR_ON;
                    }
                    else if (bar.UnderString == 1)
                    {
                        ret = SBAR_DRAWSTR_OFF;
                    }
                    break;
                case REnum.EnumBarcode.NW7:
                case REnum.EnumBarcode.CODE39:
                    // NW7 and CODE39 have three choices: 1 selects SBAR_DRAWSTR_SSOFF (3) and 2
                    // hides the text, so the same index 1 that hides text for JAN does not hide it
                    // here.
                    if (bar.UnderString == 0)
                    {
                        ret = SBAR_DRAWSTR_ON;
                    }
                    else if (bar.UnderString == 1)
                    {
                        ret = SBAR_DRAWSTR_SSOFF;
                    }
                    else if (bar.UnderString == 2)
                    {
                        ret = SBAR_DRAWSTR_OFF;
                    }
                    break;
                case REnum.EnumBarcode.GS1DATABAR:
                    // GS1 DataBar also has three choices: 1 selects SBAR_DRAWSTR_1D2D (4), the
                    // text below the linear part and above the 2D part, and 2 gives
                    // SBAR_DRAWSTR_OFF (1).
                    if (bar.UnderString == 0)
                    {
                        ret = SBAR_DRAWSTR_ON;
                    }
                    else if (bar.UnderString == 1)
                    {
                        ret = SBAR_DRAWSTR_1D2D;
                    }
                    else if (bar.UnderString == 2)
                    {
                        ret = SBAR_DRAWSTR_OFF;
                    }
                    break;
            }
            return ret;
        }

        /// <summary>
        /// バーコードに描画するデータを返す
        /// </summary>
        /// <param name="bar">バーコードオブジェクト</param>
        /// <returns></returns>
        public static string GetDrawBarcodeData(RObjBarcode bar)
        {
            // Builds the string sent to the library by wrapping DrawData in the start and stop
            // code strings. The JAN and ITF steps below only reject or pad that string, other
            // kinds pass through untouched, and the draw wrappers hand on even an empty result.
            int len;
            //Barcode data
            string barcodeData = bar.SakuraStartCodeString + bar.DrawData + bar.SakuraStopCodeString;

            //Data Generate
            if (bar.Barcode == REnum.EnumBarcode.JAN)
            {
                // For JAN with option 0 or 2, the combined string is length-checked by
                // VerifyJanData, which acts only on JAN13 and JAN8. More than 13 characters
                // returns an empty string rather than an error code.
                if (bar.BarcodeOption == 0 || bar.BarcodeOption == 2)
                {
                    //JAN規格
                    if (VerifyJanData(bar.GetBarcodeType, barcodeData) != 0)
                    {
                        return "";
                    }
                }
            }
            if (bar.Barcode == REnum.EnumBarcode.ITF)
            {
                // ITF encodes digits in pairs, so with option 0 the length of the finished symbol
                // is made even by adding a leading '0'.
                if (bar.BarcodeOption == 0)
                {
                    //奇数長の場合,チェックデジット無しの場合のみ表示時に'0'付加する。
                    len = barcodeData.Length;
                    if (len > 0)
                    {
                        // Any check-digit mode other than 1 (SBAR_CD_NONE) counts the digit the
                        // library will add, so parity is judged on the final length.
                        if (bar.SakuraCheckDigit != 1)
                        {
                            len = len + 1;
                        }
                        // Example: "12345" with no check digit stays at length 5, which is odd,
                        // and becomes "012345"; with a check digit the count is 6, which is even,
                        // and the data stays "12345". An empty string skips this step entirely.
                        if (len > 0 && len % 2 > 0)
                        {
                            barcodeData = "0" + barcodeData;
                        }
                    }
                }
            }
            // Strings for every other kind come back exactly as start code, then data, then stop
            // code.
            return barcodeData;
        }

        /// <summary>
        /// 指定した分解能用のバーコード描画情報を取得する
        /// </summary>
        /// <param name="dpi">現在の分解能</param>
        /// <param name="bar">バーコードオブジェクト</param>
        /// <returns></returns>
        public static DrawBarcodePixcelInfo SetPixcelInfoPrint(CustomClass.RResolution.SizeDecimal dpi, DalraNor.SakuraBar.GraphPaper.RObjBarcode bar)
        {
            // Builds the pixel-unit info for drawing at one resolution. DrawPreview calls it with
            // the printer dpi and DrawPrinter with the target dpi, and the result goes to
            // SBarDrawPixcel through DrawBarcode.
            CustomClass.RResolution.SizeDecimal rate;
            //回転の場合はdpiを入れ替える
            if (bar.Rotate == RObjBarcode.EnumRotation.R90 || bar.Rotate == RObjBarcode.EnumRotation.R270)
            {
                // At 90° and 270° the bar's own horizontal lengths end up along the device's
                // vertical axis, so the horizontal and vertical dpi are swapped. For example,
                // 300×600 dpi at R90 converts module width and quiet zone with 600 and bar heights
                // with 300; square dpi gives the same result either way.
                rate = new CustomClass.RResolution.SizeDecimal(dpi.Height, dpi.Width);
            }
            else
            {
                rate = new CustomClass.RResolution.SizeDecimal(dpi.Width, dpi.Height);
            }
            DrawBarcodePixcelInfo info = new DrawBarcodePixcelInfo();
            DalraNor.SakuraBar.GraphPaper.RObjBarcodeSize barSize = bar.GetBarcodeSize();
            //information
            info.Barcode = GetDllBarcodeKind(bar.GetBarcodeType);
            info.CheckDigit = bar.SakuraCheckDigit;
            info.StartCode = bar.SakuraStartCode;
            // X and Y stay 0 because DrawBarcode passes the drawing position to SBarDrawPixcel as
            // separate arguments.
            info.AutoFlag = SBAR_AUTO_CODE;
            info.X = 0;
            info.Y = 0;
            // Horizontal lengths (module width, quiet zone, character gap) use the rate's width
            // dpi, and heights and the text offset use its height dpi.
            info.ModuleWidth = CustomClass.RResolution.Mm2PixAtDpi(barSize.ModuleWidth, rate.Width);
            info.AddModuleWidthBlack = barSize.Correct;
            info.Height = (int)CustomClass.RResolution.Mm2PixAtDpi(barSize.BacodeHeight, rate.Height);
            info.HeightSeparator = (int)CustomClass.RResolution.Mm2PixAtDpi(barSize.SeparatorHeight, rate.Height);
            info.Height2D = (int)CustomClass.RResolution.Mm2PixAtDpi(barSize.Bacode2DHeight, rate.Height);
            info.HeightStackSeparator = (int)CustomClass.RResolution.Mm2PixAtDpi(barSize.StackSeparatorHeight, rate.Height);
            info.HeightStack = (int)CustomClass.RResolution.Mm2PixAtDpi(barSize.StackHeight, rate.Height);
            info.Seguments = barSize.Seguments;
            info.QuietZone = (int)CustomClass.RResolution.Mm2PixAtDpi(barSize.QuietZone, rate.Width);
            info.NW = (double)barSize.NW;
            info.CharGap = (int)CustomClass.RResolution.Mm2PixAtDpi(barSize.Gap, rate.Width);
            if (bar.IsFlatBarcode)
            {
                info.IsFlat = SBAR_BAR_FLAT;
            }
            else
            {
                info.IsFlat = SBAR_BAR_STANDARD;
            }
            // Only the GS1STACKED kind sets the stacked flag; GetDllBarcodeKind sends that kind as
            // plain SBAR_GS1DATABAR, so this flag alone makes it two-row.
            if (bar.GetBarcodeType == REnum.EnumBarcodes.GS1STACKED)
            {
                info.IsStacked = SBAR_BAR_STACKED;
            }
            else
            {
                info.IsStacked = SBAR_BAR_NOSTACKED;
            }
            info.ForeColor = System.Drawing.ColorTranslator.ToWin32(bar.ForeColor);
            info.BackColor = System.Drawing.ColorTranslator.ToWin32(bar.BackColor);
            // BackColorFlag is fixed at SBAR_BGDRAW_OFF (2), whatever bar.BackColor holds; the
            // colour itself is still filled in above.
            info.BackColorFlag = SBAR_BGDRAW_OFF;
            info.BarcodeAlign = GetBarcodeAlign(bar.BarcodeAlign);
            // The rotation enum's numeric value is passed as is, so it has to equal the
            // SBAR_ROTATE_* codes 1 to 4.
            info.Rotate = (int)bar.Rotate;
            info.DrawString = GetDllBarcodeUnderString(bar);
            info.FontSizeType = SBAR_DRAW_TYPE;
            info.FontName = bar.UnderStringFont.Name;
            // Converts the point size to a pixel height as points × dpi / 72, using the unswapped
            // vertical dpi and truncating; for example, a 9 pt font at 600 dpi gives 75 pixels.
            info.FontSize = (int)((float)bar.UnderStringFont.Size * (float)dpi.Height / 72);
            // The +1 turns a zero-based alignment index into the 1-based SBAR_STR_* codes, so 0
            // becomes SBAR_STR_LEFT and 3 becomes SBAR_STR_EQUAL.
            info.StringAlign = bar.UnderStringAlign + 1;
            info.StringPosY = CustomClass.RResolution.Mm2PixAtDpi(bar.UnderStringPosY, rate.Height);

            return info;
        }

        /// <summary>
        /// 指定した分解能用のバーコード描画情報を取得する
        /// </summary>
        /// <param name="dpi">現在の分解能</param>
        /// <param name="printerDpi">プリンタの分解能</param>
        /// <param name="bar">バーコードオブジェクト</param>
        /// <returns></returns>
        public static DrawBarcodeInfo SetInfoPrint(CustomClass.RResolution.SizeDecimal dpi, CustomClass.RResolution.SizeDecimal printerDpi, DalraNor.SakuraBar.GraphPaper.RObjBarcode bar)
        {
            // Builds the millimetre info used with SBarDrawWhole. The empty starting size is
            // replaced in both branches: rate is the printer dpi, swapped for 90° and 270° as in
            // SetPixcelInfoPrint, and it is read only when dpi and printerDpi differ.
            CustomClass.RResolution.SizeDecimal rate = new CustomClass.RResolution.SizeDecimal(0m, 0m);
            //回転の場合はdpiを入れ替える
            if (bar.Rotate == RObjBarcode.EnumRotation.R90 || bar.Rotate == RObjBarcode.EnumRotation.R270)
            {
                rate = new CustomClass.RResolution.SizeDecimal(printerDpi.Height, printerDpi.Width);
            }
            else
            {
                rate = new CustomClass.RResolution.SizeDecimal(printerDpi.Width, printerDpi.Height);
            }

            DrawBarcodeInfo info = new DrawBarcodeInfo();
            DalraNor.SakuraBar.GraphPaper.RObjBarcodeSize barSize = bar.GetBarcodeSize();
            //information
            info.Barcode = GetDllBarcodeKind(bar.GetBarcodeType);
            info.CheckDigit = bar.SakuraCheckDigit;
            info.StartCode = bar.SakuraStartCode;
            info.AutoFlag = SBAR_AUTO_CODE;
            // Position, module width, thin-bar correction, separator heights and character gap are
            // zeroed. The only callers in this file pass this info to DrawBarcodeWhole, which
            // hands the overall width and the position to the library separately.
            info.X = 0;
            info.Y = 0;
            info.ModuleWidth = 0;
            info.AddModuleWidthBlack = 0;
            info.HeightSeparator = 0;
            info.Height2D = 0;
            info.HeightStackSeparator = 0;
            info.Seguments = barSize.Seguments;
            info.NW = (double)barSize.NW;
            info.CharGap = 0;
            if (bar.IsFlatBarcode)
            {
                info.IsFlat = SBAR_BAR_FLAT;
            }
            else
            {
                info.IsFlat = SBAR_BAR_STANDARD;
            }
            if (bar.GetBarcodeType == REnum.EnumBarcodes.GS1STACKED)
            {
                info.IsStacked = SBAR_BAR_STACKED;
            }
            else
            {
                info.IsStacked = SBAR_BAR_NOSTACKED;
            }
            info.ForeColor = System.Drawing.ColorTranslator.ToWin32(bar.ForeColor);
            info.BackColor = System.Drawing.ColorTranslator.ToWin32(bar.BackColor);
            info.BackColorFlag = SBAR_BGDRAW_OFF;
            info.BarcodeAlign = GetBarcodeAlign(bar.BarcodeAlign);
            info.Rotate = (int)bar.Rotate;
            info.DrawString = GetDllBarcodeUnderString(bar);
            info.FontSizeType = SBAR_DRAW_TYPE;
            info.FontName = bar.UnderStringFont.Name;
            info.StringAlign = bar.UnderStringAlign + 1;
            //rate
            if (!dpi.Equals(printerDpi))
            {
                // When screen and printer resolutions differ, each length goes to printer pixels
                // and back to millimetres at the screen dpi, which multiplies it by
                // printerDpi/dpi. With 600 and 96 dpi, a 10 mm bar height becomes about 62.5 mm
                // before any pixel rounding. DrawPreview draws into a bitmap enlarged by the same
                // ratio, so these lengths keep their proportion to it.
                info.Height = (double)CustomClass.RResolution.Pix2MmAtDpi(CustomClass.RResolution.Mm2PixAtDpi(barSize.BacodeHeight, rate.Height), dpi.Height);
                info.HeightStack = (double)CustomClass.RResolution.Pix2MmAtDpi(CustomClass.RResolution.Mm2PixAtDpi(barSize.StackHeight, rate.Height), dpi.Height);
                // The quiet zone uses the width axis for both conversions, while the heights and
                // the text offset use the height axis.
                info.QuietZone = (double)CustomClass.RResolution.Pix2MmAtDpi(CustomClass.RResolution.Mm2PixAtDpi(barSize.QuietZone, rate.Width), dpi.Width);
                // This branch takes the font's pixel height from the printer's vertical dpi to
                // match the enlarged drawing; the else branch uses dpi, which is the same value
                // there.
                info.FontSize = (int)(bar.UnderStringFont.Size * (float)printerDpi.Height / 72);
                info.StringPosY = (double)CustomClass.RResolution.Pix2MmAtDpi(CustomClass.RResolution.Mm2PixAtDpi(bar.UnderStringPosY, rate.Height), dpi.Height);
            }
            else
            {
                // Equal resolutions, which DrawPrinter always passes, keep the millimetre sizes
                // unchanged.
                info.Height = (double)barSize.BacodeHeight;
                info.HeightStack = (double)barSize.StackHeight;
                info.QuietZone = (double)barSize.QuietZone;
                info.FontSize = (int)((float)bar.UnderStringFont.Size * (float)dpi.Height /72);
                info.StringPosY = (double)bar.UnderStringPosY;
            }

            return info;
        }

        /// <summary>
        /// 指定したDCにバーコードを描画する
        /// </summary>
        /// <param name="bar">バーコードオブジェクト</param>
        /// <param name="g">描画先Graphicsオブジェクト</param>
        /// <param name="info">バーコード描画情報</param>
        /// <param name="x">描画位置x(pixel)</param>
        /// <param name="y">描画位置y(pixel)</param>
        /// <param name="w">描画幅(pixel)</param>
        /// <param name="h">描画高(pixel)</param>
        /// <returns></returns>
        public static int DrawBarcode(RObjBarcode bar, Graphics g, RSakuraBar.DrawBarcodePixcelInfo info, int x, int y, ref int w, ref int h)
        {
            // Draws at pixel position x, y through SBarDrawPixcel on the Graphics object's device
            // context. w and h go to the library by reference, so whatever it leaves in them is
            // what the caller sees afterwards.
            int ret = SBAR_ERR_BARCODE;
            IntPtr hdc;
            try
            {
                // The Graphics object must not be used for GDI+ drawing while the HDC is held;
                // ReleaseHdc in finally hands it back even when the native call throws.
                hdc = g.GetHdc();
                // The data string is rebuilt from bar on every draw, so the ITF padding and the
                // empty JAN result from GetDrawBarcodeData always apply.
                ret = RSakuraBar.SBarDrawPixcel(RSakuraBar.GetDrawBarcodeData(bar), ref info, hdc, x, y, ref w, ref h);
            }
            finally
            {
                g.ReleaseHdc();
            }

            return ret;
        }

        /// <summary>
        /// 指定したDCにバーコードを描画する
        /// </summary>
        /// <param name="bar">バーコードオブジェクト</param>
        /// <param name="g">描画先Graphicsオブジェクト</param>
        /// <param name="info">バーコード描画情報</param>
        /// <param name="wholew"></param>
        /// <param name="x">描画位置x(mm)</param>
        /// <param name="y">描画位置y(mm)</param>
        /// <param name="w">描画幅(pixel)</param>
        /// <param name="h">描画高(pixel)</param>
        /// <returns></returns>
        public static int DrawBarcodeWhole(RObjBarcode bar, Graphics g, RSakuraBar.DrawBarcodeInfo info, double wholew, double x, double y, ref int w, ref int h)
        {
            // Same pattern as DrawBarcode but in millimetres: wholew is the overall width and x, y
            // the position, all passed to SBarDrawWhole with the DrawBarcodeInfo built by
            // SetInfoPrint.
            int ret = SBAR_ERR_BARCODE;
            IntPtr hdc;
            try
            {
                hdc = g.GetHdc();
                ret = RSakuraBar.SBarDrawWhole(RSakuraBar.GetDrawBarcodeData(bar), wholew, ref info, hdc, x, y, ref w, ref h);

            }
            finally
            {
                g.ReleaseHdc();
            }
            return ret;
        }

        /// <summary>
        /// バーコードのチェックデジットを計算して返す。
        /// </summary>
        /// <param name="bar">バーコード種類</param>
        /// <param name="checkDigit">チェックデジット種類(1=チェックデジット無し,2=モジュラス１０,3=モジュラス１６,４=モジュラス４３,５=SEVEN CHECK DIGIT　R,６=SEVEN CHECK DIGIT　SR)</param>
        /// <param name="inCode">計算対象データ</param>
        /// <returns></returns>
        public static string CalcCheckDigit(REnum.EnumBarcodes bar, int checkDigit, string inCode)
        {
            // The capacity of 2 fixes the size of the native output buffer, so the library has
            // room for only a short check-digit string.
            StringBuilder outCode = new StringBuilder("", 2);
            // UPC-E is the one kind with its own entry point; every other kind, UPC-A included,
            // uses SBarCalcCheckDigit with the same checkDigit code.
            if (bar == REnum.EnumBarcodes.UPC_E)
            {
                //UPC-Eチェックデジット
                RSakuraBar.SBarCalcCheckDigitForUPCE(checkDigit, inCode, outCode);
            }
            else
            {
                RSakuraBar.SBarCalcCheckDigit(checkDigit, inCode, outCode);
            }
            return outCode.ToString();
        }

        /// <summary>
        /// プレビュー描画　
        /// </summary>
        /// <param name="g"></param>
        /// <param name="r">描画先Rectangle</param>
        /// <param name="dpi">現在の分解能</param>
        /// <param name="printerDpi">プリンタ分解能</param>
        /// <param name="bar">描画対象の文字オブジェクト</param>
        /// <returns></returns>
        public static bool DrawPreview(Graphics g, Rectangle r, CustomClass.RResolution.SizeDecimal dpi, CustomClass.RResolution.SizeDecimal printerDpi, RObjBarcode bar)
        {
            // Bitmap size in printer pixels: the screen-pixel size times printerDpi/dpi, rounded
            // half up by Floor(x + 0.5). For example, 101 px at 96 and 600 dpi gives 631.25 + 0.5,
            // floored to 631.
            int collectionsizew = (int)Math.Floor((decimal)bar.NonRateWidth * printerDpi.Width / dpi.Width + 0.5m);
            int collectionsizeh = (int)Math.Floor((decimal)bar.NonRateHeight * printerDpi.Height / dpi.Height + 0.5m);

            // The using blocks dispose the bitmap and its Graphics even on the early false return.
            using (Bitmap bmp = new Bitmap(collectionsizew, collectionsizeh))
            {
                using (Graphics gTemp = Graphics.FromImage(bmp))
                {
                    int ret = -1;
                    DalraNor.SakuraBar.GraphPaper.RObjBarcodeSize barSize = bar.GetBarcodeSize();
                    // Overall-width mode takes the millimetre path scaled by printerDpi/dpi in
                    // SetInfoPrint; module mode takes the pixel path built directly at printer
                    // dpi. Either way the symbol is rendered at printer resolution into the
                    // enlarged bitmap.
                    if (barSize.SettingKind == DalraNor.SakuraBar.GraphPaper.RObjBarcodeSize.EnumSettingKind.WholeSize)
                    {
                        //全体サイズ
                        RSakuraBar.DrawBarcodeInfo baPrint = RSakuraBar.SetInfoPrint(dpi, printerDpi, bar);
                        // The overall width is scaled by the same ratio as the lengths in baPrint;
                        // for example, 40 mm at 600 and 96 dpi is passed as 250.
                        decimal w = barSize.WholeSize * printerDpi.Width / dpi.Width;
                        // Drawing starts at the bitmap origin. collectionsizew and collectionsizeh
                        // go in as the bitmap size, and whatever the library leaves in them
                        // becomes the source rectangle below.
                        ret = RSakuraBar.DrawBarcodeWhole(bar, gTemp, baPrint, (double)w, 0d, 0d, ref collectionsizew, ref collectionsizeh);
                    }
                    else
                    {
                        //１Ｍ
                        RSakuraBar.DrawBarcodePixcelInfo baPrint = RSakuraBar.SetPixcelInfoPrint(printerDpi, bar);
                        // Module mode draws the printer-dpi pixel info at the bitmap origin, with
                        // the same by-reference size handling.
                        ret = RSakuraBar.DrawBarcode(bar, gTemp, baPrint, 0, 0, ref collectionsizew, ref collectionsizeh);
                    }
                    // Success and the two GS1-128 warnings (missing AI(01), more than 48 digits)
                    // count as drawn, since their messages say the barcode is still created. Any
                    // other code returns false, and g stays untouched.
                    if (ret != RSakuraBar.SBAR_SUCCESS
                        && (ret == RSakuraBar.SBAR_ERR_NON_AI01 || ret == RSakuraBar.SBAR_ERR_DATA_LEN48) == false)
                    {
                        return false;
                    }
                }

                // Scales the printer-resolution bitmap into r, which sets the size shown on
                // screen.
                g.DrawImage(bmp, r, new Rectangle(0, 0, collectionsizew, collectionsizeh), GraphicsUnit.Pixel);
            }
            return true;
        }

        /// <summary>
        /// プリンタ出力サイズでの描画を行う
        /// ★★★clipboundsで描画サイズを指定してください
        /// </summary>
        /// <param name="g"></param>
        /// <param name="r">描画先Rectangle</param>
        /// <param name="rmm"></param>
        /// <param name="dpi">現在の分解能</param>
        /// <param name="bar">描画対象の文字オブジェクト</param>
        /// <returns></returns>
        public static bool DrawPrinter(Graphics g, Rectangle r, CustomClass.RResolution.RectangleDecimal rmm, CustomClass.RResolution.SizeDecimal dpi, RObjBarcode bar)
        {
            // Draws straight onto g with no intermediate bitmap. The clip bounds, truncated to
            // whole units, give the width and height handed to the library, so the caller must set
            // the clip to the barcode area first.
            int w = (int)g.ClipBounds.Width; int h = (int)g.ClipBounds.Height;
            int ret = -1;
            DalraNor.SakuraBar.GraphPaper.RObjBarcodeSize barSize = bar.GetBarcodeSize();
            if (barSize.SettingKind == DalraNor.SakuraBar.GraphPaper.RObjBarcodeSize.EnumSettingKind.WholeSize)
            {
                //全体サイズ
                RSakuraBar.DrawBarcodeInfo baPrint = RSakuraBar.SetInfoPrint(dpi, dpi, bar);
                // Passing dpi for both resolutions takes SetInfoPrint's equal branch, so the
                // millimetre sizes are used unscaled, and the position comes from rmm in
                // millimetres.
                ret = RSakuraBar.DrawBarcodeWhole(bar, g, baPrint, (double)barSize.WholeSize, (double)rmm.Left, (double)rmm.Top, ref w, ref h);
            }
            else
            {
                //１Ｍ
                RSakuraBar.DrawBarcodePixcelInfo baPrint = RSakuraBar.SetPixcelInfoPrint(dpi, bar);
                // Module mode converts sizes at dpi and draws at the pixel corner of r.
                ret = RSakuraBar.DrawBarcode(bar, g, baPrint, r.Left, r.Top, ref w, ref h);
            }
            // Same tolerance as DrawPreview: the two GS1-128 warnings still return true.
            if (ret != RSakuraBar.SBAR_SUCCESS
                && (ret == RSakuraBar.SBAR_ERR_NON_AI01 || ret == RSakuraBar.SBAR_ERR_DATA_LEN48) == false)
            {
                return false;
            }

            return true;
        }

        #region バーコードエラーチェック
        /// <summary>
        /// Local pre-check that limits only JAN13 and JAN8 data to 13 characters, returning
        /// SBAR_ERR_LENGTH; every other kind, JAN13ADDON included, gets 0 here.
        /// </summary>
        private static int VerifyJanData(REnum.EnumBarcodes bar, string data)
        {
            if (bar == REnum.EnumBarcodes.JAN13
                || bar == REnum.EnumBarcodes.JAN8)
            {
                //UPC/EAN規格
                if (data.Length > 13)
                {
                    return SBAR_ERR_LENGTH;
                }
            }

            return 0;
        }

        /// <summary>
        /// 入力された値が該当のバーコードに利用可能かチェックする
        /// </summary>
        /// <param name="bar">バーコードの種類</param>
        /// <param name="cd"></param>
        /// <param name="data">バーコードの値</param>
        /// <returns></returns>
        public static int SBarVerifyData(REnum.EnumBarcodes bar, int cd, string data)
        {
            // The JAN length check runs first, and its error is returned without calling the
            // library.
            int ret = VerifyJanData(bar, data);
            if (ret != 0)
            {
                return ret;
            }
            // Otherwise the library verifies in SBAR_DRAW_TYPE mode with its own barcode kind; a
            // kind missing from GetDllBarcodeKind is sent as -1.
            return SBarVerify(SBAR_DRAW_TYPE, GetDllBarcodeKind(bar), cd, data);
        }

        /// <summary>
        /// 入力された値が該当のバーコードに利用可能かチェックする
        /// </summary>
        /// <param name="bar">バーコードの種類</param>
        /// <param name="cd"></param>
        /// <param name="data">バーコードの値</param>
        /// <param name="errorMessage">エラーメッセージ</param>
        /// <returns></returns>
        public static int SBarVerifyData(REnum.EnumBarcodes bar, int cd, string data, out string errorMessage)
        {
            // This overload skips the JAN length pre-check and relies on SBarVerifyMessage alone;
            // errorMessage stays empty whenever the result is SBAR_SUCCESS.
            errorMessage = "";
            // 1024 characters is the longest message this call can receive.
            StringBuilder outMsg = new StringBuilder(1024);
            int ret = SBarVerifyMessage(SBAR_DRAW_TYPE, GetDllBarcodeKind(bar), cd, data, outMsg);
            if (ret != SBAR_SUCCESS)
            {
                // Surrounding white space is trimmed from the library's text before it is
                // returned.
                errorMessage = outMsg.ToString().Trim();
            }
            return ret;
        }

        /// <summary>
        /// バーコード描画時のエラーコード値からテキストに変換する
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string GetErrorMessge(int code)
        {
            // Passing an empty message makes every code use the fixed Japanese text.
            return GetErrorMessge(code, "");
        }

        /// <summary>
        /// バーコード描画時のエラーコード値からテキストに変換する
        /// </summary>
        /// <param name="code"></param>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public static string GetErrorMessge(int code, string errorMessage)
        {
            string ret = "";
            // A supplied message wins only for real errors; for success and the two warnings, the
            // fixed text below is used even when a message was given. For example, code -102 with
            // message "X" returns "X", but -304 returns the AI(01) warning.
            if (code != SBAR_SUCCESS && code != SBAR_ERR_NON_AI01 && code != SBAR_ERR_DATA_LEN48 && errorMessage != "")
            {
                return errorMessage;
            }
            // SBAR_SUCCESS and any code not listed give an empty string; the two warning texts put
            // a newline between the warning and its explanation.
            switch (code)
            {
                case SBAR_ERR_BARCODE:
                    ret = "システムエラー：バーコードの指定が不正です。";
                    break;
                case SBAR_ERR_STRING:
                    ret = "データの内容が不正です。";
                    break;
                case SBAR_ERR_LENGTH:
                    ret = "データの長さが不正です。";
                    break;
                case SBAR_ERR_CHECKDGT:
                    ret = "チェックデジットの指定が不正です。";
                    break;
                case SBAR_ERR_STARTCD:
                    ret = "スタートコードの指定が不正です。";
                    break;
                case SBAR_ERR_STOPCD:
                    ret = "ストップコードの指定が不正です。";
                    break;
                case SBAR_ERR_SIZE:
                    ret = "システムエラー：描画サイズが不正です。";
                    break;
                case SBAR_ERR_BMP:
                    ret = "システムエラー：ビットマップの生成に失敗しました。";
                    break;
                case SBAR_ERR_FILE:
                    ret = "ファイルの出力に失敗しました。";
                    break;
                case SBAR_ERR_MEMORY:
                    ret = "システムエラー：メモリの確保に失敗しました。";
                    break;
                case SBAR_ERR_AI:
                    ret = "不正なAIが含まれます。";
                    break;
                case SBAR_ERR_AI_REPEAT:
                    ret = "AIが重複しています。";
                    break;
                case SBAR_ERR_DATA_LENGTH:
                    ret = "データ部の長さが不正です。";
                    break;
                case SBAR_ERR_DATA:
                    ret = "データ部に不正なデータがあります。";
                    break;
                case SBAR_ERR_NON_AI01:
                    ret = "警告：AI(01)が存在しません。\nバーコードは作成されますが医療用GS1-128の規格と異なります。";
                    break;
                case SBAR_ERR_DATA_LEN48:
                    ret = "警告：バーコード長が48桁を超過しています。\nバーコードは作成されますがGS1-128の規格と異なります。";
                    break;
            }
            return ret;
        }

        #endregion
    }
}
