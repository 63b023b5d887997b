/*
 * Wraps RQRCode.dll by declaring its return codes, option constants and setting structures, plus
 * its entry points for checking, drawing, exporting and sizing. Static helpers turn a
 * GraphPaper.RObjQR into either a DrawQRInfo, sized in millimetres and used when an overall size
 * is set, or a DrawQRPixcelInfo, sized in pixels at a given DPI. Drawing then goes through a
 * device context borrowed from a Graphics. Preview renders into an off-screen bitmap at printer
 * resolution and scales it onto the screen, while printing draws straight onto the printer
 * Graphics. The check helpers pass the library's return code to GetErrorMessge, whose empty result
 * means success.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Drawing;

namespace DalraNor.SakuraBar
{
    public class RQRCode
    {
        /// <summary>
        /// The platform loader resolves this library at the first call to any import below. If it
        /// cannot be found, that call throws DllNotFoundException instead of returning a code.
        /// </summary>
        const string RQRDllName = "RQRCode.dll";
        #region 定数定義

        public const int RQR_MAX_LENGTH = 4097;  // ＱＲコードのデータの最大長

        //リターンコード
        public const int RQR_SUCCESS    =    0;  //成功

        //リターンコード（-20）
        public const int RQR_ERR_QUALITY    =  -20;  //誤り訂正レベルが不正

        //リターンコード（-30）
        public const int RQR_ERR_NODATA     =  -30;  //ＱＲコードデータがない
        
        //リターンコード（-80）
        public const int RQR_ERR_MEMORY     =  -80;  //メモリエラー

        //リターンコード（-90）
        public const int RQR_ERR_OVERFLLOW  =  -90;  //データが長すぎる

        //リターンコード（-110）
        public const int RQR_ERR_OUTDATA    = -110;  //入力データが範囲外

        public const int RQR_ERR_GS1QR    = -200;  //GS1対象外の文字を格納

        /// <summary>
        /// The four AI codes from -8000 to -8030 get messages that include the AI text the library
        /// writes into its outErrorAI buffer.
        /// </summary>
        public const int RQR_ERR_AI           = -8000; //未対応のＡＩを格納
        public const int RQR_ERR_AI_REPEAT    = -8010; //ＡＩ識別子が重複して格納
        public const int RQR_ERR_AI_DATA_LENGTH = -8020;  //ＡＩのデータ部の桁数が不正
        public const int RQR_ERR_AI_DATA      = -8030; //ＡＩのデータ部の文字が不正

        public const int RQR_ERR_LENGTH     =  -9000; //データが長すぎる
        public const int RQR_ERR_BITMAP     = -9010;  //ビットマップ生成失敗
        public const int RQR_ERR_VERSION    = -9020;  //バージョンの指定が不正
        public const int RQR_ERR_PASSWORD   = -9030;  //暗号化パスワードが不正
        public const int RQR_ERR_FILE       = -9040;  //ファイルへの出力に失敗
        public const int RQR_ERR_CHAIN      = -9050;  //データが短てパーツ生成数に到達せず
        public const int RQR_ERR_CLIPBORD   = -9070;  //クリップボードへの設定に失敗
        public const int RQR_ERR_ENCRYPTION = -9080;  //暗号化に失敗
        public const int RQR_ERR_EPS        = -9090;  //EPSへの出力に失敗
        /// <summary>
        /// GetErrorMessge has one case per error constant here. A new code needs a case there too,
        /// or it yields an empty message.
        /// </summary>
        public const int RQR_ERR_OTHER    =  -1;   //その他

        //QRモデル
        public const int RQR_MODEL_2   = 0;   //JISX0510モデル２
        /// <summary>
        /// The helpers choose the model from the QR type: plain QR becomes RQR_MODEL_2, and every
        /// other type becomes RQR_MODEL_GS1.
        /// </summary>
        public const int RQR_MODEL_GS1   = 1;   //GS1QRコード

        //QRモード
        public const int RQR_MODE_AUTO     = 0;  //自動
        public const int RQR_MODE_NUM      = 1;  //数字
        public const int RQR_MODE_ALPHANUM = 2;  //英数字
        public const int RQR_MODE_8BIT     = 4;  //８ビット(２バイトモード)
        public const int RQR_MODE_IDEOGRP  = 8;  //漢字

        /// <summary>
        /// Numbered M, L, H, Q rather than by strength. REnum.EnumLevel uses the same numbers.
        /// </summary>
        public const int RQR_LV_M = 0;    //誤り訂正レベルM
        public const int RQR_LV_L = 1;    //誤り訂正レベルL
        public const int RQR_LV_H = 2;    //誤り訂正レベルH
        public const int RQR_LV_Q = 3;    //誤り訂正レベルQ

        /// <summary>
        /// Alignment codes for the Align field. GetQRAlign returns only the nine codes from
        /// TOP_LEFT to BOTTOM_RIGHT, never RQR_XY.
        /// </summary>
        public const int RQR_XY = 1;
        public const int RQR_TOP_LEFT = 2;
        public const int RQR_TOP_CENTER = 3;
        public const int RQR_TOP_RIGHT = 4;
        public const int RQR_MIDDLE_LEFT = 5;
        public const int RQR_MIDDLE_CENTER = 6;
        public const int RQR_MIDDLE_RIGHT = 7;
        public const int RQR_BOTTOM_LEFT = 8;
        public const int RQR_BOTTOM_CENTER = 9;
        public const int RQR_BOTTOM_RIGHT = 10;
        public const int RQR_ROTATE_0 = 1;
        public const int RQR_ROTATE_90 = 2;
        public const int RQR_ROTATE_180 = 3;
        public const int RQR_ROTATE_270 = 4;

        /// <summary>
        /// Both settings builders set BackColorFlag to RQR_BGDRAW_OFF.
        /// </summary>
        public const int RQR_BGDRAW_ON = 1;   //出力イメージの背景描画 オン
        public const int RQR_BGDRAW_OFF = 2;   //出力イメージの背景描画　オフ

        public const int RQR_CHAR_EX_OFF = 1; //拡張エラー訂正機能オフ
        public const int RQR_CHAR_EX_ON = 2; //拡張エラー訂正機能オン

        public const int RQR_ENCRYPTION_OFF = 1; //暗号化オフ
        public const int RQR_ENCRYPTION_ON = 2; //暗号化オン

        #endregion

        #region DLL API コールインターフェース

        /// <summary>
        /// Strings marshalled as LPStr are converted to the system ANSI code page before the call,
        /// so characters outside that code page do not reach the library unchanged.
        /// </summary>
        [DllImport(RQRDllName, EntryPoint = "QRVerify")]
        public static extern int QRVerify(
                    [MarshalAs(UnmanagedType.LPStr)] string inCode,
                    int mode,
                    int level,
                    int version,
                    int linkCount,
                    int linkId,
                    int charExFlag);
        [DllImport(RQRDllName, EntryPoint = "QRVerify2")]
        public static extern int QRVerify2(
                    [MarshalAs(UnmanagedType.LPStr)] string inCode,
                    int mode1,
                    int mode,
                    int level,
                    int version,
                    int linkCount,
                    int linkId);

        /// <summary>
        /// For outErrorAI, the marshaller passes a buffer the size of the StringBuilder's capacity,
        /// so that capacity bounds what the library can write back.
        /// </summary>
        [DllImport(RQRDllName, EntryPoint = "QRVerifyAI")]
        public static extern int QRVerifyAI(
                    [MarshalAs(UnmanagedType.LPStr)] string inCode,
                    int mode1,
                    int mode,
                    int level,
                    int version,
                    int linkCount,
                    int linkId,
                    StringBuilder outErrorAI);

        //２次元から１次元変換(チェック)
        [DllImport(RQRDllName, EntryPoint = "GS1QRVerifyText")]
        public static extern int GS1QRVerifyText(
            [MarshalAs(UnmanagedType.LPStr)] string inCode,
            StringBuilder outData,
            StringBuilder outErrorAI);

        /// <summary>
        /// Unlike the other checks, this takes no model or mode, and it has no AI output buffer.
        /// </summary>
        [DllImport(RQRDllName, EntryPoint = "QRVerifyEncript")]
        public static extern int QRVerifyEncript(
                    [MarshalAs(UnmanagedType.LPStr)] string inCode,
                    int level,
                    int version,
                    int linkCount,
                    int linkId,
                    [MarshalAs(UnmanagedType.LPStr)] string password);

        //描画情報
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 8)]
        public struct DrawQRInfo
        {
            /// <summary>
            /// The layout must match the native structure field for field: sequential, 8-byte
            /// packing, ANSI strings. Reordering or retyping any field shifts every later offset.
            /// </summary>
            public int Model;                       //モデル
            public int Mode;                   //モード(デフォルト：自動)
            public int Level;                    //誤り訂正レベル(デフォルト：M)
            public int Version;                //バージョン(デフォルト：自動)

            /// <summary>
            /// Only plain QR fills LinkCount and LinkId; for GS1 types they stay 0.
            /// </summary>
            public int LinkCount;              //分割数
            public int LinkId;                 //パーツID

            public double X;                    //配置座標Ｘ
            public double Y;                    //配置座標Ｙ

            /// <summary>
            /// SetInfoPrint always sets this to 0. Its callers pass that DrawQRInfo to DrawQRWhole,
            /// which supplies the overall width separately.
            /// </summary>
            public double CellSize;        //モジュールサイズ（ｍｍ）
            public int AddCellWidthBlack;       //横サイズ補正（黒ドット数）
            public int AddCellHeightBlack;      //縦サイズ補正（黒ドット数）
            public double QuietZone;      //クワイエットゾーン（ｍｍ）

            public int ForeColor;         //前景色
            public int BackColor;         //背景色
            public int BackColorFlag;          //背景色描画フラグ（1：描画 2：非描画）

            public int Align; //文字配置

            public int Rotate;                 //回転

            public int CharExFlag;         //拡張エラー訂正機能フラグ 1：なし 2：あり
            public int EncryptionFlag;         //暗号化フラグフラグ 1：なし 2：あり

            /// <summary>
            /// ByValTStr embeds a fixed 256-character array in the structure. A longer string is
            /// cut to fit, with room kept for the terminating null.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string Password;        //暗号化パスワード

            /// <summary>
            /// A fixed 16-character field. The builders set each marker to a one-character string
            /// made from a single byte.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string StartMarker;     //開始マーカー

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string StopMarker;      //終了マーカー
        }
        /// <summary>
        /// Same layout as DrawQRInfo except that the two size corrections are doubles in
        /// millimetres rather than integer dot counts, so the two structures are not
        /// interchangeable.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 8)]
        public struct DrawQREPSInfo
        {
            public int Model;                       //モデル
            public int Mode;                   //モード(デフォルト：自動)
            public int Level;                    //誤り訂正レベル(デフォルト：M)
            public int Version;                //バージョン(デフォルト：自動)

            public int LinkCount;              //分割数
            public int LinkId;                 //パーツID

            public double X;                    //配置座標Ｘ
            public double Y;                    //配置座標Ｙ

            public double CellSize;        //モジュールサイズ（ｍｍ）
            public double AddCellWidthBlack;       //横サイズ補正（ｍｍ）
            public double AddCellHeightBlack;      //縦サイズ補正（ｍｍ）
            public double QuietZone;      //クワイエットゾーン（ｍｍ）

            public int ForeColor;         //前景色
            public int BackColor;         //背景色
            public int BackColorFlag;          //背景色描画フラグ（1：描画 2：非描画）

            public int Align;          //文字配置

            public int Rotate;                 //回転

            public int CharExFlag;         //拡張エラー訂正機能フラグ 1：なし 2：あり
            public int EncryptionFlag;         //暗号化フラグフラグ 1：なし 2：あり

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string Password;        //暗号化パスワード

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string StartMarker;     //開始マーカー

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string StopMarker;      //終了マーカー
        }
        /// <summary>
        /// The pixel variant: position, cell size and quiet zone are integers in device pixels,
        /// with separate width and height so that unequal horizontal and vertical DPI can be
        /// handled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 8)]
        public struct DrawQRPixcelInfo
        {
            public int Model;                       //モデル
            public int Mode;                   //モード(デフォルト：自動)
            public int Level;                    //誤り訂正レベル(デフォルト：M)
            public int Version;                //バージョン(デフォルト：自動)

            public int LinkCount;              //分割数
            public int LinkId;                 //パーツID

            public int X;                    //配置座標Ｘ
            public int Y;                    //配置座標Ｙ

            public int CellWidth;        //モジュールサイズ（ｐｘ）（０指定時は自動 ただし１０未満時は１０で処理）
            public int CellHeight;        //モジュールサイズ（ｐｘ）（０指定時は自動 CellWidthの値を採用）
            public int AddCellWidthBlack;       //横サイズ補正（黒ドット数）
            public int AddCellHeightBlack;      //縦サイズ補正（黒ドット数）
            public int QuietZoneWidth;      //クワイエットゾーン（ｐｘ）（０指定可　ただし４未満のとき４とする）
            public int QuietZoneHeight;      //クワイエットゾーン（ｐｘ）（０指定時はQuietZoneWidthの値を採用　ただし４未満のとき４とする）

            public int ForeColor;         //前景色
            public int BackColor;         //背景色
            public int BackColorFlag;          //背景色描画フラグ（1：描画 2：非描画）

            public int Align;          //文字配置

            public int Rotate;                 //回転

            public int CharExFlag;         //拡張エラー訂正機能フラグ 1：なし 2：あり
            public int EncryptionFlag;         //暗号化フラグフラグ 1：なし 2：あり

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string Password;        //暗号化パスワード

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string StartMarker;     //開始マーカー

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string StopMarker;      //終了マーカー
        }


        //サイズ情報
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 8)]
        public struct DrawSize
        {
            /// <summary>
            /// The QRGetDrawSize imports fill this structure, giving each measurement both in
            /// millimetres and in pixels.
            /// </summary>
            public int Version;                 //バージョン

            public double MMX;        //全体座標X（MM）
            public double MMY;        //全体座標Y（MM）
            public double MMQRX;      //ＱＲ座標X（MM）
            public double MMQRY;      //ＱＲ座標Y（MM）
            public double MMCellWidth;     //モジュールサイズ横（MM）
            public double MMCellHeight;     //モジュールサイズ縦（MM）
            public double MMQuietZoneWidth;    //クワイエットゾーン横（MM）
            public double MMQuietZoneHeight;    //クワイエットゾーン縦（MM）
            public double MMQRWidth;      //ＱＲサイズ横（MM）
            public double MMQRHeight;      //ＱＲサイズ縦（MM）
            public double MMWidth;        //全体ｻｲｽﾞ横（MM）
            public double MMHeight;        //全体ｻｲｽﾞ縦（MM）

            public int X;                         //全体座標X（PIX）
            public int Y;                         //全体座標Y（PIX）
            public int QRX;                       //ＱＲ座標X（PIX）
            public int QRY;                       //ＱＲ座標Y（PIX）
            public int CellWidth;              //モジュールサイズ横（PIX）
            public int CellHeight;              //モジュールサイズ縦（PIX）
            public int QuietZoneWidth;             //クワイエットゾーン横（PIX）
            public int QuietZoneHeight;             //クワイエットゾーン縦（PIX）
            public int QRWidth;               //ＱＲサイズ横（PIX）
            public int QRHeight;               //ＱＲサイズ縦（PIX）
            public int Width;                 //全体ｻｲｽﾞ横（PIX）
            public int Height;                 //全体ｻｲｽﾞ縦（PIX）
        }

        //描画
        [DllImport(RQRDllName, EntryPoint = "QRDraw")]
        public static extern int QRDraw(
            [MarshalAs(UnmanagedType.LPStr)] string inCode,
            ref DrawQRInfo info,
            nint hDC,
            double x,
            double y,
            ref int width,
            ref int height);
        //描画（全体サイズ指定）
        [DllImport(RQRDllName, EntryPoint = "QRDrawWhole")]
        public static extern int QRDrawWhole(
            [MarshalAs(UnmanagedType.LPStr)] string inCode,
            double wholeWidth,
            ref DrawQRInfo info,
            nint hDC,
            double x,
            double y,
            ref int width,
            ref int height);
        //ピクセル描画
        [DllImport(RQRDllName, EntryPoint = "QRDrawPixcel")]
        public static extern int QRDrawPixcel(
            [MarshalAs(UnmanagedType.LPStr)] string inCode,
            ref DrawQRPixcelInfo pixInfo,
            nint hDC,
            int x,
            int y,
            ref int width,
            ref int height);
        //ピクセルエクスポート
        [DllImport(RQRDllName, EntryPoint = "QRExportBMP")]
        public static extern int QRExportBMP(
            [MarshalAs(UnmanagedType.LPStr)] string inCode,
            ref DrawQRPixcelInfo pixInfo,
            [MarshalAs(UnmanagedType.LPStr)] string filePath);

        //ピクセルエクスポート DPI合わせバージョン
        [DllImport(RQRDllName, EntryPoint = "QRExportBMPAtDpi")]
        public static extern int QRExportBMPAtDpi(
            [MarshalAs(UnmanagedType.LPStr)] string inCode,
            ref DrawQRPixcelInfo pixInfo,
            [MarshalAs(UnmanagedType.LPStr)] string filePath,
            float dpix,
            float dpiy,
            int colorbit);

        //ＥＰＳエクスポート
        [DllImport(RQRDllName, EntryPoint = "QRExportEPS")]
        public static extern int QRExportEPS(
            [MarshalAs(UnmanagedType.LPStr)] string inCode,
            ref DrawQREPSInfo pixInfo,
            [MarshalAs(UnmanagedType.LPStr)] string filePath);

        //ピクセルクリップボード設定
        [DllImport(RQRDllName, EntryPoint = "QRSetClipBoard")]
        public static extern int QRSetClipBoard(
            [MarshalAs(UnmanagedType.LPStr)] string inCode,
            ref DrawQRPixcelInfo pixInfo);

        //描画イメージサイズ取得
        [DllImport(RQRDllName, EntryPoint = "QRGetDrawSize")]
        public static extern int QRGetDrawSize(
            [MarshalAs(UnmanagedType.LPStr)] string inCode,
            ref DrawQRInfo info,
            nint hDC,
            double x,
            double y,
            int width,
            int height,
            ref DrawSize size);
        //描画イメージサイズ取得
        [DllImport(RQRDllName, EntryPoint = "QRGetDrawSizePixcel")]
        public static extern int QRGetDrawSizePixcel(
            [MarshalAs(UnmanagedType.LPStr)] string inCode,
            ref DrawQRPixcelInfo pixInfo,
            nint hDC,
            int x,
            int y,
            int width,
            int height,
            ref DrawSize size);
        #endregion

        #region 255 : 

        #region 設定
        //QR文字配置座標セット
        private static int GetQRAlign(ContentAlignment al)
        {
            // Starts at top left, so any ContentAlignment value outside the nine handled ones
            // falls through the switch and yields RQR_TOP_LEFT.
            int ret = RQR_TOP_LEFT;

            switch (al)
            {
                case ContentAlignment.TopLeft:
                    ret = RQR_TOP_LEFT;
                    break;
                case ContentAlignment.TopCenter:
                    ret = RQR_TOP_CENTER;
                    break;
                case ContentAlignment.TopRight:
                    ret = RQR_TOP_RIGHT;
                    break;
                case ContentAlignment.MiddleLeft:
                    ret = RQR_MIDDLE_LEFT;
                    break;
                case ContentAlignment.MiddleCenter:
                    ret = RQR_MIDDLE_CENTER;
                    break;
                case ContentAlignment.MiddleRight:
                    ret = RQR_MIDDLE_RIGHT;
                    break;
                case ContentAlignment.BottomLeft:
                    ret = RQR_BOTTOM_LEFT;
                    break;
                case ContentAlignment.BottomCenter:
                    ret = RQR_BOTTOM_CENTER;
                    break;
                case ContentAlignment.BottomRight:
                    ret = RQR_BOTTOM_RIGHT;
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Builds pixel settings at the given DPI. X and Y stay 0 because the draw call receives
        /// the placement separately.
        /// </summary>
        public static DrawQRPixcelInfo SetPixcelInfoPrint(CustomClass.RResolution.SizeDecimal dpi, GraphPaper.RObjQR qr)
        {
            CustomClass.RResolution.SizeDecimal dpiPix;
            // At 90 or 270 degrees the code's width runs along the device's vertical axis, so the
            // DPI axes are swapped. With dpi 600 x 300 and R90, CellWidth is converted at 300 and
            // CellHeight at 600.
            if(qr.Rotate == GraphPaper.RObjText.EnumRotation.R90 || qr.Rotate  == GraphPaper.RObjText.EnumRotation.R270)
            {
                dpiPix = new CustomClass.RResolution.SizeDecimal(dpi.Height, dpi.Width);
            }
            else
            {
                dpiPix = new CustomClass.RResolution.SizeDecimal(dpi.Width, dpi.Height);
            }

            DrawQRPixcelInfo info = new();
            // Only EnumQROption.QR gives model 2; every other type goes to the GS1 model.
            info.Model = qr.QRType == REnum.EnumQROption.QR ? RQR_MODEL_2 : RQR_MODEL_GS1;
            info.Mode = (int)qr.Mode;
            info.Level = (int)qr.Level;
            info.Version = qr.VersionLock;
            info.X = 0;
            info.Y = 0;
            // Mm2PixAtDpi returns whole pixels, so cell and quiet-zone sizes snap to each axis's
            // pixel grid.
            info.CellWidth = CustomClass.RResolution.Mm2PixAtDpi(qr.CellSize, dpiPix.Width);
            info.CellHeight = CustomClass.RResolution.Mm2PixAtDpi(qr.CellSize, dpiPix.Height);
            info.AddCellWidthBlack = qr.CorrectWidth;
            info.AddCellHeightBlack = qr.CorrectHeight;
            info.QuietZoneWidth = CustomClass.RResolution.Mm2PixAtDpi(qr.QuietZone, dpiPix.Width);
            info.QuietZoneHeight = CustomClass.RResolution.Mm2PixAtDpi(qr.QuietZone, dpiPix.Height);
            info.ForeColor = ColorTranslator.ToWin32(qr.ForeColor);
            info.BackColor = ColorTranslator.ToWin32(qr.BackColor);
            info.BackColorFlag = RQR_BGDRAW_OFF;
            info.Align = GetQRAlign(qr.TextAlign);
            info.Rotate = (int)qr.Rotate;

            // Linking, extended error correction, encryption and the markers apply only to plain
            // QR. For other types these fields keep the struct defaults of 0 and null.
            if (qr.QRType == REnum.EnumQROption.QR)
            {
                info.LinkCount = qr.LinkCount;
                info.LinkId = qr.LinkId;
                info.CharExFlag = (int)qr.CharEx;
                info.EncryptionFlag = (int)qr.Encryption;
                info.Password = qr.Password;
                // Each marker is a one-character string decoded from a single byte with the ASCII
                // encoding.
                byte[] startMarckerBytes = { 0x0e };
                info.StartMarker = Encoding.ASCII.GetString(startMarckerBytes);
                byte[] stopMarkerBytes = { 0x0f };
                info.StopMarker = Encoding.ASCII.GetString(stopMarkerBytes);
            }
            return info;
        }
        /// <summary>
        /// Builds millimetre settings. dpi is the screen DPI and printerDpi the target's; passing
        /// the same value for both leaves the quiet zone exactly as set.
        /// </summary>
        public static DrawQRInfo SetInfoPrint(CustomClass.RResolution.SizeDecimal dpi, CustomClass.RResolution.SizeDecimal printerDpi, GraphPaper.RObjQR qr)
        {
            //プリンタ用に変換したDPI
            CustomClass.RResolution.SizeDecimal dpiPix = new CustomClass.RResolution.SizeDecimal(0, 0);
            //画面表示とプリンタのdpiが異なっている場合
            if(!dpi.Equals(printerDpi))
            {
                // The axes are swapped for 90 and 270 degrees, as in SetPixcelInfoPrint. dpiPix is
                // read only when the DPIs differ, so its (0, 0) start value is never used.
                if (qr.Rotate == GraphPaper.RObjText.EnumRotation.R90 || qr.Rotate == GraphPaper.RObjText.EnumRotation.R270)
                {
                    //プリンタ用のDPI
                    dpiPix = new CustomClass.RResolution.SizeDecimal(printerDpi.Height, printerDpi.Width);
                }
                else
                {
                    dpiPix = new CustomClass.RResolution.SizeDecimal(printerDpi.Width, printerDpi.Height);
                }
            }
            
            DrawQRInfo info = new();
            info.Model = qr.QRType == REnum.EnumQROption.QR ? RQR_MODEL_2 : RQR_MODEL_GS1;
            info.Mode = (int)qr.Mode;
            info.Level = (int)qr.Level;
            info.Version = qr.VersionLock;
            info.X = 0;
            info.Y = 0;
            // Cell size and both corrections are zeroed; the overall width given to QRDrawWhole
            // sets the size.
            info.CellSize = 0;
            info.AddCellWidthBlack = 0 ;
            info.AddCellHeightBlack = 0;
            // The quiet zone is first turned into whole printer pixels on the rotated axis, then
            // back into millimetres at the screen's horizontal DPI. The value sent is therefore on
            // the screen scale but snapped to the printer's pixel grid.
            if(!dpi.Equals(printerDpi)) {
                
                // クワイエットゾーンはセルサイズに変換した値に戻して計算
                info.QuietZone = (double)CustomClass.RResolution.Pix2MmAtDpi(CustomClass.RResolution.Mm2PixAtDpi(qr.QuietZone, dpiPix.Width), dpi.Width);
            }
            else
            {
                info.QuietZone = (double)qr.QuietZone;
            }
            info.ForeColor = ColorTranslator.ToWin32(qr.ForeColor);
            info.BackColor = ColorTranslator.ToWin32(qr.BackColor);
            info.BackColorFlag = RQR_BGDRAW_OFF;
            info.Align = GetQRAlign(qr.TextAlign);
            info.Rotate = (int)qr.Rotate;

            if (qr.QRType == REnum.EnumQROption.QR)
            {
                info.LinkCount = qr.LinkCount;
                info.LinkId = qr.LinkId;
                info.CharExFlag = (int)qr.CharEx;
                info.EncryptionFlag = (int)qr.Encryption;
                info.Password = qr.Password;
                byte[] startMarckerBytes = { 0x0e };
                info.StartMarker = Encoding.ASCII.GetString(startMarckerBytes);
                byte[] stopMarkerBytes = { 0x0f };
                info.StopMarker = Encoding.ASCII.GetString(stopMarkerBytes);
            }
            return info;
        }
        #endregion
        #region 描画
        public static int DrawQR(GraphPaper.RObjQR qr, Graphics g,DrawQRPixcelInfo info,int x,int y,ref int w,ref int h)
        {
            int ret = -1;
            try
            {
                // GetHdc locks the Graphics until ReleaseHdc is called. The finally block releases
                // it even if the native call throws, so g stays usable afterwards. DrawPreview
                // reads the w and h that come back as the area to copy.
                ret = QRDrawPixcel(qr.DrawData, ref info, g.GetHdc(), x, y, ref w, ref h);
            }
            finally
            {
                g.ReleaseHdc();
            }
            return ret;
        }
        public static int DrawQRWhole(GraphPaper.RObjQR qr, Graphics g, DrawQRInfo info,double wholew,  double x, double y, ref int w, ref int h)
        {
            int ret = -1;
            try
            {
                // Borrows the device context the same way as DrawQR. DrawPrinter supplies x and y
                // in millimetres, taken from its rmm rectangle.
                ret = QRDrawWhole(qr.DrawData,wholew, ref info, g.GetHdc(), x, y, ref w, ref h);
            }
            finally
            {
                g.ReleaseHdc();
            }
            return ret;
        }
        // ピクセル指定・プレビュー用
        public static bool DrawPreview(Graphics g, Rectangle r,CustomClass.RResolution.SizeDecimal dpi, CustomClass.RResolution.SizeDecimal printerDpi, GraphPaper.RObjQR qr)
        {
            int ret;
            // The bitmap is sized at printer resolution. A NonRateWidth of 100 with 96 screen DPI
            // and 600 printer DPI gives 100 * 600 / 96 = 625 pixels. A width of 50 gives 312.5,
            // which adding 0.5 and flooring rounds to 313.
            int w = (int)Math.Floor(qr.NonRateWidth * printerDpi.Width / dpi.Width + 0.5m);
            int h = (int)Math.Floor(qr.NonRateHeight * printerDpi.Height / dpi.Height + 0.5m);
            // The Bitmap constructor throws ArgumentException when w or h is 0 or less, so a
            // zero-size object ends here with an exception rather than false.
            using (Bitmap bmp = new Bitmap(w,h))
            {
                using (Graphics gBmp = Graphics.FromImage(bmp))
                {
                    // 解像度を指定してImage用の元ファイルを取得する
                    if (qr.SettingKind ==  GraphPaper.RObjQR.EnumSettingKind.WholeSize)
                    {
                        DrawQRInfo info = SetInfoPrint(dpi,printerDpi, qr);
                        // The overall size is scaled by the horizontal DPI ratio only, the same
                        // ratio used for the bitmap width.
                        decimal dwhole = qr.WholeSize * printerDpi.Width / dpi.Width;
                        ret = DrawQRWhole(qr, gBmp, info, (double)dwhole, 0, 0, ref w, ref h);
                    }
                    else
                    {
                        // The pixel path converts straight at printer DPI. The whole-size path
                        // passes both DPIs so that SetInfoPrint can adjust the quiet zone.
                        DrawQRPixcelInfo info = SetPixcelInfoPrint(printerDpi, qr);
                        ret = DrawQR(qr, gBmp, info, 0, 0, ref w, ref h);
                    }

                    // A failed draw returns false before anything reaches g, and the using blocks
                    // still dispose the bitmap and its Graphics. On success, the w by h region is
                    // scaled into r, shrinking the printer-resolution image to the screen
                    // rectangle.
                    if (ret != RQRCode.RQR_SUCCESS)
                    {
                        return false;
                    }

                    // ピクセル単位のビットマップを描画する
                    g.DrawImage(bmp, r, new Rectangle(0, 0, w, h), GraphicsUnit.Pixel);
                }
            }
            return true;
        }
        // mm指定・プリンタ用
        public static bool DrawPrinter(Graphics g, System.Drawing.Rectangle r, CustomClass.RResolution.RectangleDecimal rmm, CustomClass.RResolution.SizeDecimal dpi, GraphPaper.RObjQR qr)
        {
            int ret;
            // The clip bounds, cut to whole numbers, are the w and h passed into the draw call.
            int w = (int)g.ClipBounds.Width;
            int h = (int)g.ClipBounds.Height;
            if (qr.SettingKind == GraphPaper.RObjQR.EnumSettingKind.WholeSize)
            {
                // Passing dpi twice makes SetInfoPrint keep the quiet zone in the millimetres the
                // object holds, with no screen-to-printer adjustment.
                DrawQRInfo info = SetInfoPrint(dpi,dpi, qr);
                // The whole-size path places the code by the millimetre rectangle rmm, and the
                // pixel path by the pixel rectangle r. Only the top-left corner of each is used.
                ret = DrawQRWhole(qr, g, info, (double)qr.WholeSize, (double)rmm.Left, (double)rmm.Top, ref w, ref h);
            }
            else
            {
                DrawQRPixcelInfo info = SetPixcelInfoPrint(dpi, qr);
                ret = DrawQR(qr, g, info, r.Left,r.Top, ref w, ref h);
            }

            // Any non-zero library code becomes false; the code itself is not passed on.
            if (ret != RQRCode.RQR_SUCCESS)
            {
                return false;
            }
            return true;
        }

        //QRベリファイ
        public static string QRVerifyData(REnum.EnumQROption qrType, string data, int mode, int level, int version, int linkCount, int linkId, REnum.EnumEncryption encryption, string password)
        {
            StringBuilder ai = new StringBuilder("", RQRCode.RQR_BOTTOM_RIGHT);

            int ret;
            // When encryption is on, QRVerifyEncript does the check. It takes no mode or model and
            // is not given ai, so ai stays empty.
            if(encryption == REnum.EnumEncryption.On)
            {
                ret = QRVerifyEncript(data, level, version, linkCount, linkId, password);
            }
            else
            {
                // Plain QR maps to model 2; GS1QR and GS1QR_TEXT both map to the GS1 model.
                int qrtype = (qrType == REnum.EnumQROption.QR) ? RQRCode.RQR_MODEL_2 : RQRCode.RQR_MODEL_GS1;
                ret = QRVerifyAI(data,qrtype, mode, level, version, linkCount, linkId, ai);
            }
            // Success yields an empty string. As an example, -8010 with AI 01 gives the
            // duplicate-AI message with 01 in the brackets, followed by (-8010).
            return RQRCode.GetErrorMessge(ret, ai.ToString());
        }
        //GS1QRベリファイ
        public static string QR1QRTextVerifyData(string data, out string resultData)
        {
            // resultData stays empty unless the library returns success.
            resultData = "";

            StringBuilder sbData = new StringBuilder("", 4197);
            StringBuilder ai = new StringBuilder("",4);


            // The library writes the converted text into sbData and any offending AI into ai. Each
            // is bounded by its StringBuilder's capacity.
            int ret = RQRCode.GS1QRVerifyText(data, sbData, ai);
            if(ret == RQR_SUCCESS)
            {
                resultData = sbData.ToString();
            }
            return RQRCode.GetErrorMessge(ret,ai.ToString());
        }
        #endregion
        #endregion
        /// <summary>
        /// Maps a library return code to a Japanese message. The four AI-related messages have AI
        /// inserted, and every message has the code appended in parentheses.
        /// </summary>
        public static string GetErrorMessge(int code,string AI)
        {
            string ret = "";
            switch (code)
            {
                case RQRCode.RQR_ERR_NODATA:  //データなし
                    ret = "データがありません。";
                    break;
                case RQRCode.RQR_ERR_MEMORY:  //メモリエラー
                    ret = "システムエラー：メモリの確保に失敗しました。";
                    break;
                case RQRCode.RQR_ERR_OVERFLLOW:
                    ret = "指定バージョンに入りきらないデータです。";
                    break;
                case RQRCode.RQR_ERR_OUTDATA:
                    ret = "モード対象外のデータが含まれています。";
                    break;
                case RQRCode.RQR_ERR_GS1QR:
                    ret = "GS1QR対象外のデータが含まれています。";
                    break;
                case RQRCode.RQR_ERR_AI:
                    ret = "未対応のAI識別子(" + AI + ")が含まれています。";
                    break;
                case RQRCode.RQR_ERR_AI_REPEAT:
                    ret = "AI識別子(" + AI + ")が重複しています。";
                    break;
                case RQRCode.RQR_ERR_AI_DATA_LENGTH:
                    ret = "AI(" + AI + ")のデータ長が不正です。";
                    break;
                case RQRCode.RQR_ERR_AI_DATA:
                    ret = "AI(" + AI + ")に不正なデータが含まれています。";
                    break;
                case RQRCode.RQR_ERR_LENGTH:
                    ret = "データが長すぎます。";
                    break;
                case RQRCode.RQR_ERR_BITMAP:
                    ret = "システムエラー：ビットマップの生成に失敗しました。";
                    break;
                case RQRCode.RQR_ERR_VERSION:
                    ret = "バージョンの指定が不正です。";
                    break;
                case RQRCode.RQR_ERR_PASSWORD:
                    ret = "暗号化パスワードが不正です。";
                    break;

                case RQRCode.RQR_ERR_FILE:
                    ret = "ファイルの出力に失敗しました。";
                    break;

                case RQRCode.RQR_ERR_CHAIN:
                    ret = "データが少なすぎるため指定された分割ができせん。";
                    break;


                case RQRCode.RQR_ERR_CLIPBORD:
                    ret = "クリップボードへの設定に失敗しました。";
                    break;
                case RQRCode.RQR_ERR_ENCRYPTION:
                    ret = "暗号化に失敗しました。";
                    break;
                case RQRCode.RQR_ERR_EPS:
                    ret = "EPSの出力に失敗しました。";
                    break;
                case RQRCode.RQR_ERR_QUALITY:
                    ret = "誤り訂正レベルの指定が不正です。";
                    break;

                case RQRCode.RQR_ERR_OTHER:
                    ret = "エラーが発生しました。";
                    break;
            }
            // Only listed codes get text and the appended code. RQR_SUCCESS and any unlisted value
            // return an empty string.
            if (ret.Length > 0)
            {
                ret = ret + "(" + code.ToString() + ")";
            }
            return ret;
        }
    }
}
