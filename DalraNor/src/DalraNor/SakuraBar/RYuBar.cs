/*
 * RYuBar holds no state: it declares the native barcode library's exports, the structs they take
 * and the library's result and option codes, and adds static helpers around them. DrawPreview and
 * DrawPrinter read the barcode's size settings and pick one of two paths. When SettingKind is
 * WholeSize, SetInfoPrint builds a millimetre struct and DrawYuBarWhole draws to a total width.
 * Otherwise SetPixcelInfoPrint builds a pixel struct and DrawYuBar draws it. Both draw calls
 * borrow the Graphics' device context only for the native call, and non-zero results are turned
 * into text by GetErrorMessge.
 */
using CustomClass;
using DalraNor.SakuraBar.GraphPaper;
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace DalraNor.SakuraBar
{
    /// <summary>
    /// All members are static and no field keeps data between calls, so each helper works only from
    /// its arguments.
    /// </summary>
    public class RYuBar
    {
        #region API

        /// <summary>
        /// YuBar.dllの宣言
        /// 　dllで渡している構造体は、Pack=8で読み取る!!
        /// </summary>
        ///

        #region .NET CORE 環境用

        private const string YuBarDllName = "YuBar.dll";


        //受け取るサイズ
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct DrawSize
        {
            //mm
            public double MMX;            //描画する個所の始点
            public double MMY;
            public double MMBarX;         //バーコード部分
            public double MMBarY;
            public double MMModuleWidth;
            public double BarMMWidth;
            public double BarMMHeight;    //音幅含むかいてある
            public double MMWidth;
            public double MMHeight;       //テキスト部分
            //ピクセル
            public int X;
            /// <summary>
            /// The nine ints follow the nine doubles in the same order, and with Sequential layout
            /// and Pack=8 the declaration order and types are the memory layout the native side
            /// reads, so fields must not be reordered, retyped or inserted.
            /// </summary>
            public int Y;
            public int BarX;              //バーコード部分
            public int BarY;
            public int ModuleWidth;
            public int BarWidth;
            public int BarHeight;
            public int Width;
            public int Height;
        }


        //単位mm
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct DrawYuBarInfo
        {
            /// <summary>
            /// Doubles and ints are mixed here, so Pack=8 inserts padding, for example 4 bytes
            /// after the int AddModuleWidthBlack so that QuietZone starts on an 8-byte boundary;
            /// changing a field's type shifts every later field.
            /// </summary>
            public double X;                   //バーコードの描画位置
            public double Y;
            public double ModuleWidth;         //バーの太さ
            /// <summary>
            /// Declared as int although the note speaks of mm; SetInfoPrint always sends 0 here.
            /// </summary>
            public int AddModuleWidthBlack;    //太さを微調整（黒幅に入力値mm幅を足す）
            public double QuietZone;            //空白幅
            public int ForeColor;              //バーの色
            public int BackColor;              //バーの色
            public int BackColorFlag;          //データの背景色を描画する
            /// <summary>
            /// Filled by GetBarcodeAlign, which only ever yields 2 to 10, never the XY value 1.
            /// </summary>
            public int Align;                  //バーコードの位置 1:XY指定 2:左端合わせ 3:中心合わせ 4:右端合わせ…10:右下
            /// <summary>
            /// Filled by casting the RObjBarcode rotation enum to int, so the enum's underlying
            /// numbers are exactly what the native side receives.
            /// </summary>
            public int Rotate;                 //回転：１：回転なし　２：時計回りに90度　３：180度回転　４：時計回りに270度
        }

        /// <summary>
        /// All-int counterpart of DrawYuBarInfo in device pixels, with the quiet zone split into a
        /// horizontal and a vertical value; being all ints, it has no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct DrawYuBarPixcelInfo
        {
            public int X;                   //バーコードの描画位置
            public int Y;
            public int ModuleWidth;         //バーの太さ
            public int AddModuleWidthBlack;    //太さを微調整（黒幅に入力値mm幅を足す）
            /// <summary>
            /// SetPixcelInfoPrint fills the width from the horizontal resolution and the height from the vertical one.
            /// </summary>
            public int QuietZoneWidth;            //空白幅x
            public int QuietZoneHeight;            //空白幅y
            public int ForeColor;              //バーの色
            public int BackColor;              //バーの色
            public int BackColorFlag;          //データの背景色を描画する
            public int Align;                  //バーコードの位置 1:XY指定 2:左端合わせ 3:中心合わせ 4:右端合わせ…10:右下
            public int Rotate;                 //回転：１：回転なし　２：時計回りに90度　３：180度回転　４：時計回りに270度
        }

        //DLLのExport関数宣言
        [DllImport(YuBarDllName, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None)]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern Int32 YubarVerify([MarshalAs(UnmanagedType.LPStr)] string inCode);

        /// <summary>
        /// Like every import here, strings go over as single-byte LPStr pointers, the info struct
        /// goes by pointer through ref, and width and height are ref so the native call can write
        /// sizes back into the caller's variables.
        /// </summary>
        [DllImport(YuBarDllName, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None)]
        [return: MarshalAs(UnmanagedType.I4)]
        //mm
        public static extern Int32 YubarDraw([MarshalAs(UnmanagedType.LPStr)] string postCode, [MarshalAs(UnmanagedType.LPStr)] string address2, ref DrawYuBarInfo info, IntPtr hDC, double x, double y, ref Int32 width, ref Int32 height);

        /// <summary>
        /// Same as YubarDraw plus a wholeWidth argument; DrawPreview and DrawPrinter pass WholeSize
        /// here, and the preview first scales it by printerDpi/dpi.
        /// </summary>
        [DllImport(YuBarDllName, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None)]
        [return: MarshalAs(UnmanagedType.I4)]
        //幅を指定で拡縮
        public static extern Int32 YubarDrawWhole([MarshalAs(UnmanagedType.LPStr)] string postCode, [MarshalAs(UnmanagedType.LPStr)] string address2, double wholeWidth, ref DrawYuBarInfo info, IntPtr hDC, double x, double y, ref Int32 width, ref Int32 height);

        /// <summary>
        /// Pixel variant taking integer coordinates; DrawYuBar is its only caller shown.
        /// </summary>
        [DllImport(YuBarDllName, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None)]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern Int32 YubarDrawPixcel([MarshalAs(UnmanagedType.LPStr)] string postCode, [MarshalAs(UnmanagedType.LPStr)] string address2, ref DrawYuBarPixcelInfo pixInfo, IntPtr hDC, int x, int y, ref Int32 width, ref Int32 height);

        /// <summary>
        /// Takes a file path instead of a device context; YUBAR_ERR_BITMAP and YUBAR_ERR_FILE have
        /// messages in GetErrorMessge.
        /// </summary>
        [DllImport(YuBarDllName, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None)]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern Int32 YuBarExportBMP([MarshalAs(UnmanagedType.LPStr)] string postCode, [MarshalAs(UnmanagedType.LPStr)] string address2, ref DrawYuBarPixcelInfo pixInfo, [MarshalAs(UnmanagedType.LPStr)] string filePath);

        /// <summary>
        /// Needs no device context; YUBAR_ERR_CLIPBORD has its message in GetErrorMessge.
        /// </summary>
        [DllImport(YuBarDllName, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None)]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern Int32 YuBarSetClipBoard([MarshalAs(UnmanagedType.LPStr)] string postCode, [MarshalAs(UnmanagedType.LPStr)] string address2, ref DrawYuBarPixcelInfo pixInfo);

        /// <summary>
        /// Unlike the draw calls, width and height go in by value here and the measurements come
        /// back through the ref DrawSize.
        /// </summary>
        [DllImport(YuBarDllName, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None)]
        [return: MarshalAs(UnmanagedType.I4)]
        //mm
        public static extern Int32 YubarGetDrawSize([MarshalAs(UnmanagedType.LPStr)] string postCode, [MarshalAs(UnmanagedType.LPStr)] string address2, ref DrawYuBarInfo info, IntPtr hDC, double x, double y, Int32 width, Int32 height, ref DrawSize size);

        /// <summary>
        /// Pixel counterpart of YubarGetDrawSize, taking the same struct and integer coordinates as
        /// YubarDrawPixcel.
        /// </summary>
        [DllImport(YuBarDllName, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None)]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern Int32 YubarGetDrawSizePixcel([MarshalAs(UnmanagedType.LPStr)] string postCode, [MarshalAs(UnmanagedType.LPStr)] string address2, ref DrawYuBarPixcelInfo pixInfo, IntPtr hDC, int x, int y, int width, int height, ref DrawSize size);

        #endregion

        public const int YUBAR_MEMORY_SIZE = 30;		//OUTのサイズ

        //エラーコード
        public const int YUBAR_SUCCESS = 0;		//成功
        /// <summary>
        /// Native failures are negative and 0 is success; GetErrorMessge gives -10 and -20 the same
        /// message.
        /// </summary>
        public const int YUBAR_ERR_POST_NO = -10;		//郵便番号が不正
        public const int YUBAR_ERR_POST_NO_LENGTH = -20;		//７桁にならなかった。
        public const int YUBAR_ERR_ADR2 = -30;		//住所２が不正
        public const int YUBAR_ERR_BITMAP = -100;		//ビットマップが生成できなかった
        public const int YUBAR_ERR_FILE = -110;       //ファイル出力ができなかった
        public const int YUBAR_ERR_CLIPBORD = -120;       //クリップボードに設定できなかった

        //fail　C#側の処理が失敗
        public const int YUBAR_ERR_CALL = -99999;  //関数呼び出しに失敗した。、




        //Align
        public const int YUBAR_XY = 1;
        /// <summary>
        /// The nine positions run row by row from top-left to bottom-right, matching
        /// ContentAlignment's nine values one to one.
        /// </summary>
        public const int YUBAR_TOP_LEFT = 2;	//左上
        public const int YUBAR_TOP_CENTER = 3;	//上中
        public const int YUBAR_TOP_RIGHT = 4;	//右上
        public const int YUBAR_MIDDLE_LEFT = 5;	//左中
        public const int YUBAR_MIDDLE_CENTER = 6;	//中中
        public const int YUBAR_MIDDLE_RIGHT = 7;	//右中
        public const int YUBAR_BOTTOM_LEFT = 8;	//左下
        public const int YUBAR_BOTTOM_CENTER = 9;	//下中
        public const int YUBAR_BOTTOM_RIGHT = 10;  //右下


        //Roate
        public const int YUBAR_ROTATE_0 = 1;   //回転なし
        /// <summary>
        /// Rotation codes start at 1, not 0, so 0 is not one of them.
        /// </summary>
        public const int YUBAR_ROTATE_90 = 2;  //右転90

        public const int YUBAR_ROTATE_180 = 3;  //回転180
        public const int YUBAR_ROTATE_270 = 4;  //右転270


        //Color
        public const int YUBAR_BGDRAW_ON = 1;   //背景も描く
        /// <summary>
        /// Both struct builders always send this value, so BackColor is passed but the flag set
        /// with it is always YUBAR_BGDRAW_OFF.
        /// </summary>
        public const int YUBAR_BGDRAW_OFF = 2;     //背景を描かない

        #endregion

        /// <summary>
        /// Maps each of the nine ContentAlignment values to its YUBAR code; any value outside the
        /// switch keeps the preset top-left code.
        /// </summary>
        private static int GetBarcodeAlign(System.Drawing.ContentAlignment al)
        {
            int i = YUBAR_TOP_LEFT;
            switch (al)
            {
                case ContentAlignment.TopLeft:
                    i = RYuBar.YUBAR_TOP_LEFT;
                    break;

                case ContentAlignment.TopCenter:
                    i = RYuBar.YUBAR_TOP_CENTER;
                    break;

                case ContentAlignment.TopRight:
                    i = RYuBar.YUBAR_TOP_RIGHT;
                    break;

                case ContentAlignment.MiddleLeft:
                    i = RYuBar.YUBAR_MIDDLE_LEFT;
                    break;

                case ContentAlignment.MiddleCenter:

                    i = RYuBar.YUBAR_MIDDLE_CENTER;
                    break;

                case ContentAlignment.MiddleRight:
                    i = RYuBar.YUBAR_MIDDLE_RIGHT;
                    break;

                case ContentAlignment.BottomLeft:
                    i = RYuBar.YUBAR_BOTTOM_LEFT;
                    break;

                case ContentAlignment.BottomCenter:
                    i = RYuBar.YUBAR_BOTTOM_CENTER;
                    break;

                case ContentAlignment.BottomRight:
                    i = RYuBar.YUBAR_BOTTOM_RIGHT;
                    break;
            }
            return i;
        }


        /// <summary>
        /// バーコード設定
        /// </summary>
        /// <param name="dpi">紙が描画されている解像度</param>
        /// <param name="bar"></param>
        /// <returns></returns>
        public static RYuBar.DrawYuBarPixcelInfo SetPixcelInfoPrint(RResolution.SizeDecimal dpi, RObjBarcode bar)
        {
            //回転しているのか
            RResolution.SizeDecimal dpi2;
            // At 90 or 270 degrees the barcode's length runs along the device's other axis, so
            // width and height resolution are swapped; for example, a 600x300 dpi device turned 90
            // degrees gives dpi2.Width 300, and module width and quiet zone are converted with
            // that.
            if (bar.Rotate == RObjBarcode.EnumRotation.R90 || bar.Rotate == RObjBarcode.EnumRotation.R270)
            {
                //プリンタの解像度 幅　高さ入れ替え
                dpi2 = new RResolution.SizeDecimal(dpi.Height, dpi.Width);
            }
            else
            {
                //プリンタの解像度
                dpi2 = new RResolution.SizeDecimal(dpi.Width, dpi.Height);
            }

            RYuBar.DrawYuBarPixcelInfo inf = new RYuBar.DrawYuBarPixcelInfo();//新規インスタンス

            RObjBarcodeSize barS = bar.GetBarcodeSize();

            //バーコードの描画位置
            inf.X = 0;
            inf.Y = 0;
            // The module width in mm becomes whole pixels at dpi2.Width, so the native side
            // receives an already rounded pixel value.
            inf.ModuleWidth = RResolution.Mm2PixAtDpi(barS.ModuleWidth, dpi2.Width); //1mmの太さ　RObjBarcodeクラス内では指定wのデフォルト値
            inf.AddModuleWidthBlack = barS.Correct;//太さを微調整（黒幅に入力値mm幅を足す）
            inf.QuietZoneWidth = RResolution.Mm2PixAtDpi(barS.QuietZone, dpi2.Width); //mmで指定した空白幅
            // The quiet zone width uses dpi2.Width and its height dpi2.Height, so each side matches
            // the device's resolution on that axis.
            inf.QuietZoneHeight = RResolution.Mm2PixAtDpi(barS.QuietZone, dpi2.Height); //mmで指定した空白幅

            // ColorTranslator.ToWin32 gives a 0x00BBGGRR value, so any alpha in the colour is
            // dropped.
            inf.ForeColor = ColorTranslator.ToWin32(bar.ForeColor); //バーの色
            inf.BackColor = ColorTranslator.ToWin32(bar.BackColor); //バーの色
            inf.BackColorFlag = RYuBar.YUBAR_BGDRAW_OFF; //データの背景色を描画する
            inf.Align = GetBarcodeAlign(bar.BarcodeAlign); //バーコードの位置
            inf.Rotate = (int)bar.Rotate;

            return inf;
        }


        /// <summary>
        /// バーコード設定
        /// </summary>
        /// <param name="dpi">紙の描画された解像度</param>
        /// <param name="printerDpi">プリンタ本体の</param>
        /// <param name="bar"></param>
        /// <returns></returns>
        public static RYuBar.DrawYuBarInfo SetInfoPrint(RResolution.SizeDecimal dpi, RResolution.SizeDecimal printerDpi, RObjBarcode bar)
        {
            // dpi is the resolution the page is drawn at and printerDpi is the device's own; only
            // printerDpi is swapped for rotation.
            RResolution.SizeDecimal dpi2 = new RResolution.SizeDecimal(0, 0);

            //回転しているのか
            if (bar.Rotate == RObjBarcode.EnumRotation.R90 || bar.Rotate == RObjBarcode.EnumRotation.R270)
            {
                //プリンタの解像度 幅　高さ入れ替え
                dpi2 = new RResolution.SizeDecimal(printerDpi.Height, printerDpi.Width);
            }
            else
            {
                //プリンタの解像度
                dpi2 = new RResolution.SizeDecimal(printerDpi.Width, printerDpi.Height);
            }

            RYuBar.DrawYuBarInfo inf = new RYuBar.DrawYuBarInfo();//新規インスタンス

            RObjBarcodeSize barS = bar.GetBarcodeSize();

            //バーコードの描画位置
            inf.X = 0; //印刷は、指定の描画エリア内まで
            inf.Y = 0; //印刷は、指定の描画エリア内まで
            // This builder is used only for the whole-width calls, where the width comes from the
            // wholeWidth argument, so module width and its correction are sent as 0.
            inf.ModuleWidth = 0;
            inf.AddModuleWidthBlack = 0;
            inf.ForeColor = ColorTranslator.ToWin32(bar.ForeColor); //バーの色
            inf.BackColor = ColorTranslator.ToWin32(bar.BackColor); //バーの色
            inf.BackColorFlag = RYuBar.YUBAR_BGDRAW_OFF; //データの背景色を描画する
            inf.Align = GetBarcodeAlign(bar.BarcodeAlign); //バーコードの位置


            //はみ出ない用にちょっと短くする DPI調整
            if (!dpi.Equals(printerDpi))
            {
                //プレビューと普通のプリンタ描画で値が違う
                //DPIを間違うと、上下左右がはみ出す
                //mmにして入力DPIにして再度ｍｍにする
                inf.QuietZone = (double)RResolution.Pix2MmAtDpi(RResolution.Mm2PixAtDpi(barS.QuietZone, dpi2.Width), dpi.Width); //mmで指定した空白幅
            }
            else
            {
                // When both resolutions match, as DrawPrinter always passes them, the configured
                // mm value is used unchanged.
                inf.QuietZone = (double)barS.QuietZone; //mmで指定した空白幅
            }
            inf.Rotate = (int)bar.Rotate; //回転
            return inf;
        }


        /// <summary>
        /// バーコードを郵便バーコードに書き換え（ピクセル指定）
        /// </summary>
        /// <param name="bar">バーコード描画ボックス</param>
        /// <param name="g">プリントした描画エリア（ここには描けない）</param>
        /// <param name="info">描画設定</param>
        /// <param name="x">X始点</param>
        /// <param name="y">Y始点</param>
        /// <param name="w">指定した始点から描いたバーコードの幅*返り値*</param>
        /// <param name="h">同上　*返り値*</param>
        /// <returns>成功報告番号,だめならエラーコード　（YUBAR_SUCCESS)</returns>
        public static int DrawYuBar(RObjBarcode bar, Graphics g, DrawYuBarPixcelInfo info, int x, int y, ref Int32 w, ref Int32 h)
        {
            // Starts at success, but the native result or YUBAR_ERR_CALL always replaces it before
            // return.
            int i = RYuBar.YUBAR_SUCCESS;

            try
            {
                // GetHdc locks the Graphics for GDI+ drawing until ReleaseHdc. The finally block
                // releases it on success and on failure; without it, later drawing on g would
                // throw. The catch turns any exception, such as a missing library or entry point,
                // into YUBAR_ERR_CALL.
                i = RYuBar.YubarDrawPixcel(bar.DrawData, bar.DrawData2, ref info, g.GetHdc(), x, y, ref w, ref h);
            }
            catch
            {
                return RYuBar.YUBAR_ERR_CALL;
            }
            finally
            {
                g.ReleaseHdc();//描画終了
            }

            return i;
        }


        /// <summary>
        /// バーコードを郵便バーコードに書き換え（総幅指定）
        /// </summary>
        /// <param name="bar">バーコード描画ボックス</param>
        /// <param name="g">プリントした描画エリア（ここには描けない）</param>
        /// <param name="info">描画設定</param>
        /// <param name="wholew">総幅</param>
        /// <param name="x">X始点</param>
        /// <param name="y">Y始点</param>
        /// <param name="w">指定した始点から描いたバーコードの幅*返り値*</param>
        /// <param name="h">同上　*返り値*</param>
        /// <returns>成功報告番号,だめならエラーコード　（YUBAR_SUCCESS)</returns>
        public static int DrawYuBarWhole(RObjBarcode bar, Graphics g, DrawYuBarInfo info, double wholew, double x, double y, ref Int32 w, ref Int32 h)
        {
            int i = RYuBar.YUBAR_SUCCESS;

            try
            {
                // Same locking, release and exception handling as DrawYuBar, with the whole width
                // and mm coordinates passed through.
                i = RYuBar.YubarDrawWhole(bar.DrawData, bar.DrawData2, wholew, ref info, g.GetHdc(), x, y, ref w, ref h);
            }
            catch
            {
                return RYuBar.YUBAR_ERR_CALL;
            }
            finally
            {
                g.ReleaseHdc();//描画終了
            }

            return i;
        }


        /// <summary>
        /// Draws into an off-screen bitmap at printer resolution, then scales that bitmap into r on
        /// the preview Graphics. It returns false, leaving g untouched, when the native draw fails.
        /// </summary>
        public static bool DrawPreview(System.Drawing.Graphics g, Rectangle r, CustomClass.RResolution.SizeDecimal dpi, CustomClass.RResolution.SizeDecimal printerDpi, RObjBarcode bar)
        {
            int i;
            // Scales the unscaled size by printerDpi/dpi and rounds half up; for example, width
            // 200 at 600 and 100 dpi gives Floor(1200.5) = 1200. If a side rounds to 0, new Bitmap
            // throws, and nothing here catches it.
            int w = (int)Math.Floor(((decimal)bar.NonRateWidth) * printerDpi.Width / dpi.Width + 0.5M);  //実際にプリントした幅
            int h = (int)Math.Floor(((decimal)bar.NonRateHeight) * printerDpi.Height / dpi.Height + 0.5M);  //実際にプリントした高

            using (Bitmap bmp = new Bitmap(w, h))
            using (Graphics gg = Graphics.FromImage(bmp))
            {
                RObjBarcodeSize barS = bar.GetBarcodeSize();
                if (barS.SettingKind == RObjBarcodeSize.EnumSettingKind.WholeSize)
                {
                    //バーコードを郵便バーコードに書き換え（総幅指定）
                    //オプション設定
                    RYuBar.DrawYuBarInfo pixInfo = SetInfoPrint(dpi, printerDpi, bar);

                    // WholeSize is scaled by the same width ratio as the bitmap; for example, 60
                    // at 600 and 100 dpi becomes 360.
                    decimal whole = (barS.WholeSize * printerDpi.Width) / dpi.Width;

                    i = DrawYuBarWhole(bar, gg, pixInfo, (double)whole
                                                    , 0, 0, ref w, ref h);
                }
                else
                {
                    //バーコードを郵便バーコードに書き換え
                    //オプション設定
                    RYuBar.DrawYuBarPixcelInfo pixInfo = SetPixcelInfoPrint(printerDpi, bar);


                    i = DrawYuBar(bar, gg, pixInfo
                        , 0, 0, ref w, ref h);

                }

                if (i != RYuBar.YUBAR_SUCCESS)
                {
                    return false; //エラー
                }

                // w and h now hold what the native call wrote back, so only that part of the
                // bitmap is stretched onto r.
                g.DrawImage(bmp, r, new Rectangle(0, 0, w, h), GraphicsUnit.Pixel);
            }

            return true;
        }


        /// <summary>
        /// Draws straight onto the printer Graphics with no bitmap; the starting size passed to the
        /// native call is the clip area, truncated to whole pixels.
        /// </summary>
        public static bool DrawPrinter(System.Drawing.Graphics g, Rectangle r, CustomClass.RResolution.RectangleDecimal rmm, CustomClass.RResolution.SizeDecimal dpi, RObjBarcode bar)
        {
            int i;
            int w = (int)g.ClipBounds.Width;  //実際にプリントした幅
            int h = (int)g.ClipBounds.Height;  //実際にプリントした高

            RObjBarcodeSize barS = bar.GetBarcodeSize();

            if (barS.SettingKind == RObjBarcodeSize.EnumSettingKind.WholeSize)
            {
                //バーコードを郵便バーコードに書き換え（総幅指定）
                //オプション設定
                RYuBar.DrawYuBarInfo pixInfo = SetInfoPrint(dpi, dpi, bar);

                decimal whole = barS.WholeSize;

                // The whole-width path is given the millimetre position rmm, while the pixel path
                // below gets r's pixel corner.
                i = DrawYuBarWhole(bar, g, pixInfo, (double)whole
                                                    , (double)rmm.Left, (double)rmm.Top, ref w, ref h);
            }
            else
            {
                //バーコードを郵便バーコードに書き換え
                //オプション設定
                RYuBar.DrawYuBarPixcelInfo pixInfo = SetPixcelInfoPrint(dpi, bar);


                i = DrawYuBar(bar, g, pixInfo
                    , r.Left, r.Top, ref w, ref h);

            }
            if (i != RYuBar.YUBAR_SUCCESS)
            {
                return false; //エラー
            }


            return true;
        }

        /// <summary>
        /// YuBar.dll　検証
        /// </summary>
        /// <param name="postNo"></param>
        /// <returns>成功は０</returns>
        public static int YuBarVerifyData(string postNo)
        {
            // Returns the native code directly, so 0 means valid and negative codes match the
            // constants above; an exception from the call becomes YUBAR_ERR_CALL.
            try
            {
                return YubarVerify(postNo);
            }
            catch
            {
                return RYuBar.YUBAR_ERR_CALL;
            }
        }

        /// <summary>
        /// エラーメッセージ取得 
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string GetErrorMessge(int code)
        {
            // Success and unknown codes give an empty string, so callers can test Length; known
            // codes get the number appended, for example -20 gives the postal code message
            // followed by "(-20)".
            string strErr = "";
            switch (code)
            {
                case RYuBar.YUBAR_ERR_POST_NO:
                case RYuBar.YUBAR_ERR_POST_NO_LENGTH:
                    strErr = "郵便番号が不正です。";
                    break;

                case RYuBar.YUBAR_ERR_ADR2:
                    strErr = "住所２の内容が不正です。";
                    break;

                case RYuBar.YUBAR_ERR_BITMAP:
                    strErr = "システムエラー：ビットマップの生成に失敗しました。";
                    break;

                case RYuBar.YUBAR_ERR_FILE:
                    strErr = "ファイルの出力に失敗しました。";
                    break;

                case RYuBar.YUBAR_ERR_CLIPBORD:
                    strErr = "クリップボードへの設定に失敗しました。";
                    break;

                case RYuBar.YUBAR_ERR_CALL:
                    strErr = "YuBar.dllの関数呼び出しに失敗しました";
                    break;

                default:
                    strErr = "";
                    break;
            }

            if (strErr.Length > 0)  //エラーコードを付ける
            {
                strErr = strErr + "(" + code.ToString() + ")";
            }
            return strErr;
        }


    }

}
