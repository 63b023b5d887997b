/*
 * Turns the element's text into a QR code. Text handling comes from RObjText, and this class adds
 * code settings such as type, separator, column choice, level, linking, encryption and size.
 * Equals, GetHashCode, Assign, SaveData and LoadData all walk the same settings, so a new setting
 * has to be added to each, and LoadData must read it where SaveData writes it. LoadData checks the
 * file version before each group of entries and keeps defaults where older files have none. Paint
 * draws text in preview and for the text-only GS1 type; otherwise RQRCode draws the code.
 */
using CustomClass;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.GraphPaper
{
    /// <summary>
    /// 位置、サイズを処理
    ///   →Windows Dpi 基準
    /// 描画処理
    ///   → プリンタDpi基準
    /// </summary>
    public class RObjQR : RObjText, IEquatable<RObjQR>
    {
        #region 定義
        #region 列区切り

        /// <summary>
        /// These values are saved as integers and index QRSeparatorString, so their order and
        /// numbers must stay as they are.
        /// </summary>
        public enum EnumQRSeparator
        {
            None = 0,  // 未設定
            Tab = 1,  // Tab
            Comma = 2,  // Comma
            CRLF = 3,  // CRLF
            CR = 4,  // CR
            LF = 5,  // LF
        }

        public static string[] QRSeparatorString
        {
            // Indexed by an EnumQRSeparator value, with None giving an empty string. A new array
            // is built on every call, so a caller that changes it affects no one else.
            get { return new string[]{"", "\t", ",", "\r\n", "\r", "\n"}; }
        }
        #endregion

        public enum EnumSettingKind
        {
            Easy = 0,       // タイプ、かんたん設定
            CellSize = 1,       // セルサイズ選択
            WholeSize = 2,       // バーコードサイズ設定
        }

        #endregion
        #region 定数、変数

        private const string version = "8.00";
        /// <summary>
        /// One flag per data column; by default only the first of ten is set. It is saved as a
        /// count followed by the flags, so a loaded array may have a different length.
        /// </summary>
        private bool[] columnChecks = new bool[]{true, false, false, false, false, false, false, false, false, false};
        private bool isFullData = false;
        /// <summary>
        /// Five empty strings by default; saved as a count followed by the entries.
        /// </summary>
        private string[] ai = new string[]{"", "", "", "", ""};

        /// <summary>
        /// Equal to the CellSize and WholeSize defaults that the constructor sets.
        /// </summary>
        public static readonly decimal QR_CELL_SIZE = 0.33m;
        public static readonly decimal QR_WHOLE_SIZE = 15.0m;

        #endregion
        #region コンストラクタ、デストラクタ

        public RObjQR(RGraphPaperPanel p)
            : base(p)
        {
            this.Kind = EnumObjectKind.QR;

            // Defaults for a new element. LoadData overwrites every one of them, and Equals and
            // Assign cover them all.
            this.QRType = REnum.EnumQROption.QR;
            this.QRSeparator = EnumQRSeparator.None;
            this.Mode = REnum.EnumMode.Auto;
            this.Level = REnum.EnumLevel.M;
            this.VersionLock = 0;
            this.LinkCount = 0;
            this.LinkId = 0;
            this.CharEx = REnum.EnumCharEx.Off;
            this.Encryption = REnum.EnumEncryption.Off;
            this.Password = "";

            this.Rotate = EnumRotation.None;
            this.TextAlign = ContentAlignment.TopLeft;

            this.SettingKind = EnumSettingKind.Easy;
            this.EasySize = 1;
            this.CellSize = 0.33m;
            this.WholeSize = 15.0m;

            this.CorrectWidth = 0;
            this.CorrectHeight = 0;
            this.QuietZone = 0m;

            this.LeftLine = EnumLineStyle.None;
            this.TopLine = EnumLineStyle.None;
            this.RightLine = EnumLineStyle.None;
            this.BottomLine = EnumLineStyle.None;
            this.DiagonalTB = EnumLineStyle.None;
            this.DiagonalBT = EnumLineStyle.None;
            this.Circle = EnumLineStyle.None;
        }

        #endregion
        #region プロパティ

        public string Version
        {
            get { return version; }
        }

        public override int Id
        {
            get
            {
                return base.Id;
            }
            set
            {
                base.Id = value;
            }
        }

        // オブジェクトの種類
        public override string KindName
        {
            get { return "QR"; }
        }

        #region Generalの設定項目

        public virtual REnum.EnumBarcode Barcode
        {
            get { return REnum.EnumBarcode.QR; }
        }

        public virtual REnum.EnumQROption QRType { get; set; }

        public virtual EnumQRSeparator QRSeparator { get; set; }

        public virtual bool[] ColumnCheck
        {
            // The getter returns a copy, so changing the returned array does not change the
            // element. The setter keeps the array it is given, so later changes to that array do;
            // Assign passes a clone for this reason.
            get { return (bool[])this.columnChecks.Clone(); }
            set { this.columnChecks = value; }
        }

        /// <summary>
        /// データを分割しない
        /// </summary>
        public virtual bool IsFullData
        {
            get { return this.isFullData; }
            set { this.isFullData = value; }
        }

        public virtual string[] AI
        {
            // Same behaviour as ColumnCheck: a copy on read, the given reference kept on write.
            get { return (string[])ai.Clone(); }
            set { this.ai = value; }
        }

        public virtual REnum.EnumMode Mode { get; set; }

        public virtual REnum.EnumLevel Level
        {
            get;
            set;
        }

        public virtual int VersionLock
        {
            get;
            set;
        }

        public virtual int LinkCount
        {
            get;
            set;
        }

        public virtual int LinkId
        {
            get;
            set;
        }

        public virtual REnum.EnumCharEx CharEx { get; set; }

        /// <summary>
        /// 暗号化設定
        /// </summary>
        public virtual REnum.EnumEncryption Encryption { get; set; }

        /// <summary>
        /// 暗号化パスワード
        /// </summary>
        public virtual string Password { get; set; }

        #endregion
        #region Otherの設定項目

        public virtual EnumSettingKind SettingKind { get; set; }

        public virtual int EasySize { get; set; }
        public virtual decimal CellSize { get; set; }
        public virtual decimal WholeSize { get; set; }

        public virtual int CorrectWidth { get; set; }

        public virtual int CorrectHeight { get; set; }

        public virtual decimal QuietZone { get; set; }

        #endregion

        public override string DrawData
        {
            get
            {
                // Turns escapes in the stored text back into control characters: backslash-n
                // becomes CR LF, backslash-t a tab, then a doubled backslash a single one. Stored
                // A\nB is returned as A, CR LF, B. The setter stores text unchanged, so the
                // escapes stay in the saved data. A new code has no draw text yet and draws none.
                return (base.DrawData ?? "").Replace("\\n", "\r\n").Replace("\\t", "\t").Replace("\\\\", "\\");
            }
            set
            {
                base.DrawData = value;
            }
        }

        #endregion
        #region 関数 double CellSizeByIndex

        /// <summary>
        /// 添え字に対応した単位セルサイズ
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public static decimal GetCellWidth(int index)
        {
            decimal cw;
            // Index 0, 1 and 2 give 0.264, 0.33 and 0.495. Any other index, including a negative
            // one, gives 0.33, the default CellSize.
            if (index == 0)
            {
                cw = 0.264m;
            }
            else if (index == 1)
            {
                cw = 0.33m;
            }
            else if (index == 2)
            {
                cw = 0.495m;
            }
            else
            {
                cw = 0.33m;
            }

            return cw;
        }
        #endregion
        #region 設定値の比較

        /// <summary>
        /// 設定値の比較
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(RObjQR other)
        {
            if (other == null)
            {
                return false;
            }

            bool ret;
            // Starts from the RObjText comparison and ANDs in each QR setting; once ret is false,
            // the later checks short-circuit.
            ret = base.Equals((RObjText)other);
            ret = ret && other.Barcode.Equals(this.Barcode);
            ret = ret && other.QRType.Equals(this.QRType);
            ret = ret && other.QRSeparator.Equals(this.QRSeparator);
            // Arrays of different length end the comparison at once with false; arrays of equal
            // length are compared element by element.
            if (other.ColumnCheck.Length == columnChecks.Length)
            {
                for (int i = 0; i < this.columnChecks.Length; i++)
                {
                    ret = ret && other.ColumnCheck[i].Equals(this.columnChecks[i]);
                }
            }
            else
            {
                return false;
            }
            ret = ret && other.IsFullData.Equals(this.isFullData);
            if (other.AI.Length == ai.Length)
            {
                for (int i = 0; i < this.ai.Length; i++)
                {
                    ret = ret && other.AI[i].Equals(this.ai[i]);
                }
            }
            else
            {
                return false;
            }
            ret = ret && other.Mode.Equals(this.Mode);
            ret = ret && other.Level.Equals(this.Level);
            ret = ret && other.VersionLock.Equals(this.VersionLock);
            ret = ret && other.LinkCount.Equals(this.LinkCount);
            ret = ret && other.LinkId.Equals(this.LinkId);
            ret = ret && other.CharEx.Equals(this.CharEx);
            ret = ret && other.Encryption.Equals(this.Encryption);
            // CompareTo is called on other.Password, so it must be non-null.
            ret = ret && other.Password.CompareTo(this.Password) == 0;
            ret = ret && other.Rotate.Equals(this.Rotate);
            ret = ret && other.TextAlign.Equals(this.TextAlign);

            ret = ret && other.SettingKind.Equals(this.SettingKind);
            ret = ret && other.EasySize.Equals(this.EasySize);
            ret = ret && other.CellSize.Equals(this.CellSize);
            ret = ret && other.WholeSize.Equals(this.WholeSize);
            ret = ret && other.CorrectWidth.Equals(this.CorrectWidth);
            ret = ret && other.CorrectHeight.Equals(this.CorrectHeight);
            ret = ret && other.QuietZone.Equals(this.QuietZone);

            return ret;
        }

        public override bool Equals(Object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }
            return Equals((RObjQR)obj);
        }

        public override int GetHashCode()
        {
            // XORs the hashes of the fields that Equals compares, so elements that compare equal
            // give equal hashes. Password and every AI entry must be non-null here.
            int hashCode = base.GetHashCode() ^ this.Barcode.GetHashCode()
                ^ this.QRType.GetHashCode() ^ this.QRSeparator.GetHashCode()
                ^ this.IsFullData.GetHashCode() ^ this.Mode.GetHashCode()
                ^ this.Level.GetHashCode() ^ this.VersionLock.GetHashCode()
                ^ this.LinkCount.GetHashCode() ^ this.LinkId.GetHashCode()
                ^ this.CharEx.GetHashCode() ^ this.Encryption.GetHashCode()
                ^ this.Password.GetHashCode()
                ^ this.Rotate.GetHashCode() ^ this.TextAlign.GetHashCode()
                ^ this.SettingKind.GetHashCode() ^ this.EasySize.GetHashCode()
                ^ this.CellSize.GetHashCode()
                ^ this.WholeSize.GetHashCode() ^ this.CorrectWidth.GetHashCode()
                ^ this.CorrectHeight.GetHashCode() ^ this.QuietZone.GetHashCode();

            // Array elements are folded in one at a time, matching the element-wise comparison in
            // Equals.
            for (int i = 0; i < this.columnChecks.Length; i++)
            {
                hashCode ^= this.columnChecks[i].GetHashCode();
            }
            for (int i = 0; i < this.ai.Length; i++)
            {
                hashCode ^= this.ai[i].GetHashCode();
            }

            return hashCode;
        }

        /// <summary>
        /// オブジェクトをコピー
        /// </summary>
        override public void Assign(RObjBase obj)
        {
            // Copies this element's settings onto obj after the RObjText part; obj must be an
            // RObjQR or the cast throws.
            base.Assign(obj);
            RObjQR o = (RObjQR)obj;
            o.QRType = this.QRType;

            o.QRSeparator = this.QRSeparator;
            // The clones are needed because the setters keep the reference they receive; without
            // them both elements would share, and change, one array.
            o.ColumnCheck = (bool[])this.columnChecks.Clone();
            o.IsFullData = this.IsFullData;
            o.AI = (string[])this.ai.Clone();
            o.Mode = this.Mode;
            o.Level = this.Level;
            o.VersionLock = this.VersionLock;
            o.LinkCount = this.LinkCount;
            o.LinkId = this.LinkId;
            o.CharEx = this.CharEx;
            o.Encryption = this.Encryption;
            o.Password = this.Password;

            o.Rotate = this.Rotate;
            o.TextAlign = this.TextAlign;

            o.SettingKind = this.SettingKind;
            o.EasySize = this.EasySize;
            o.CellSize = this.CellSize;
            o.WholeSize = this.WholeSize;

            o.CorrectWidth = this.CorrectWidth;
            o.CorrectHeight = this.CorrectHeight;
            o.QuietZone = this.QuietZone;
        }
        #endregion
        #region セーブ、ロード

        public override ArrayList SaveData()
        {
            ArrayList al = base.SaveData();
            // Barcode is read-only and always QR but is still written; LoadData skips this entry.
            al.Add((int)this.Barcode);
            al.Add((int)this.QRType);
            al.Add((int)this.QRSeparator);
            // Each array is written as its length followed by its elements, so LoadData can size
            // the array before filling it.
            al.Add(columnChecks.Length);
            for (int i = 0; i < columnChecks.Length; i++)
            {
                al.Add(this.columnChecks[i]);
            }
            al.Add(this.isFullData);
            al.Add(ai.Length);
            for (int i = 0; i < ai.Length; i++)
            {
                al.Add(this.ai[i]);
            }
            al.Add((int)this.Mode);
            al.Add((int)this.Level);
            al.Add(this.VersionLock);
            al.Add(this.LinkCount);
            al.Add(this.LinkId);
            al.Add((int)this.CharEx);
            al.Add((int)this.Encryption);
            al.Add(this.Password);

            al.Add((int)this.Rotate);
            al.Add((int)this.TextAlign);

            al.Add((int)this.SettingKind);
            al.Add(this.EasySize);
            al.Add(this.CellSize);
            al.Add(this.WholeSize);
            al.Add(this.CorrectWidth);
            al.Add(this.CorrectHeight);
            al.Add(this.QuietZone);
            return al;
        }

        public override int LoadData(string filever, ArrayList al)
        {
            int i;
            // The version strings are compared as text. From 9.02 the base reader handles the
            // RObjText part; older files go through LoadOldVersionData. Both return the index just
            // after that part.
            if (filever.CompareTo("9.02") >= 0)
            {
                i = base.LoadData(filever, al);
            }
            else
            {
                i = this.LoadOldVersionData(filever, al);
            }

            // Skips the Barcode entry SaveData writes, since Barcode is fixed and not restored.
            i++;
            // ver5.00の仕様
            if (decimal.Parse(filever) < 5.00m)
            {
                // Files before 5.00 have no type entry, so nothing is consumed and plain QR is
                // assumed.
                this.QRType = REnum.EnumQROption.QR;

            }
            else
            {
                this.QRType = (REnum.EnumQROption)al[i++];
            }

            // ver2.00以下は区切りと列の結合設定を読まない
            if (decimal.Parse(filever) <= 2.00m)
            {
                // Files up to 2.00 have neither separator nor column flags, so defaults are set
                // and the index does not move.
                this.QRSeparator = EnumQRSeparator.None;
                this.columnChecks = new bool[]{true, false, false, false, false, false, false, false, false, false};
            }
            else
            {
                this.QRSeparator = (EnumQRSeparator)al[i++];
                // Ver8.00でセーブファイルの変更
                if (filever.CompareTo(version) >= 0)
                {
                    int num;
                    // From 8.00, compared against this class's version constant, the flags are a
                    // count followed by values, as SaveData writes them; older files hold the
                    // whole bool array as one entry.
                    num = (int)al[i++];
                    this.columnChecks = new bool[num];
                    for (int j = 0; j < num; j++)
                    {
                        this.columnChecks[j] = (bool)al[i++];
                    }
                }
                else
                {
                    this.columnChecks = (bool[])al[i++];
                }
            }

            // Ver9.01以降はデータ分割の処理を追加
            if (filever.CompareTo("9.01") >= 0)
            {
                // Files before 9.01 have no full-data flag or AI entries, so the element keeps its
                // current values for both.
                this.isFullData = (bool)al[i++];
                int num;
                num = (int)al[i++];
                ai = new string[num];
                for (int j = 0; j < num; j++)
                {
                    ai[j] = (string)al[i++];
                }
            }

            // ver4.00未満は列の合成データから、読み取り列に変更
            if (filever.CompareTo("4.00") < 0)
            {
                // Before 4.00 the flags picked entries out of Columns, so Columns is cut down to
                // the entries whose flag is set. Flags true, false, true with Columns 3, 5, 7 give
                // Columns 3, 7. Columns needs an entry at every index whose flag is set.
                List<int> n = new List<int>();
                for (int j = 0; j < this.columnChecks.Length; j++)
                {
                    if (this.columnChecks[j])
                    {
                        n.Add(this.Columns[j]);
                    }
                }
                this.Columns = n.ToArray();
            }

            // The rest follows SaveData's order exactly; one entry out of place shifts every later
            // read and makes the casts throw.
            this.Mode = (REnum.EnumMode)al[i++];
            this.Level = (REnum.EnumLevel)al[i++];
            this.VersionLock = (int)al[i++];
            this.LinkCount = (int)al[i++];
            this.LinkId = (int)al[i++];
            this.CharEx = (REnum.EnumCharEx)al[i++];
            this.Encryption = (REnum.EnumEncryption)al[i++];
            this.Password = (string)al[i++];

            this.Rotate = (EnumRotation)al[i++];
            this.TextAlign = (ContentAlignment)al[i++];

            this.SettingKind = (EnumSettingKind)al[i++];
            this.EasySize = (int)al[i++];
            this.CellSize = (decimal)al[i++];
            this.WholeSize = (decimal)al[i++];

            this.CorrectWidth = (int)al[i++];
            this.CorrectHeight = (int)al[i++];
            this.QuietZone = (decimal)al[i++];

            // Returns the index just after the last QR entry.
            return i;
        }
        #endregion

        public override void Paint(Graphics g, RResolution.SizeDecimal dpi, RResolution.SizeDecimal printerDpi, RGraphPaperPanel.EnumDispMode mode)
        {
            // Layers: background first, then the code or text, then shapes, frame and focus marker
            // on top.
            this.DrawBackGround(g, dpi, mode);

            if (mode == RGraphPaperPanel.EnumDispMode.VirtualFrame)
            {
                // VirtualFrame never draws the code. The text-only GS1 type uses the overload that also
                // takes the printer dpi; every other type shows its text.
                if (this.QRType == REnum.EnumQROption.GS1QR_TEXT)
                {
                    this.DrawText(g, dpi, printerDpi, mode);
                }
                else
                {
                    this.DrawText(g, dpi, mode);
                }
            }
            else
            {
                // In layout, preview and print, the text-only GS1 type still draws text and every other
                // type draws the code.
                if (this.QRType == REnum.EnumQROption.GS1QR_TEXT)
                {
                    this.DrawText(g, dpi, printerDpi, mode);
                }
                else
                {
                    this.DrawQR(g, dpi, printerDpi, mode);
                }
            }

            this.DrawShape(g, dpi, mode);
            this.DrawFrame(g, dpi, mode);

            this.DrawObjectFocus(g, dpi, mode);
        }

        public virtual void DrawQR(Graphics g, RResolution.SizeDecimal dpi, RResolution.SizeDecimal printerDpi, RGraphPaperPanel.EnumDispMode mode)
        {
            // Paint never calls this in VirtualFrame; this check keeps any other caller from drawing
            // the code there.
            if (mode == RGraphPaperPanel.EnumDispMode.VirtualFrame)
            {
                return;
            }

            // Taken before any clip change so the finally block can restore it, including after
            // the early return in the editor branch.
            RectangleF defRect = g.ClipBounds;
            try
            {
                Rectangle printerRect, windowRect;

                if (mode != RGraphPaperPanel.EnumDispMode.Print)
                {
                    #region Editor Window

                    // Editor window: CalcRectangleAtLine adjusts the client rectangle, the clip
                    // narrows to it, and RQRCode draws a screen preview from this element's
                    // settings.
                    windowRect = this.ClientRectangle;
                    this.CalcRectangleAtLine(ref windowRect, dpi, mode);
                    g.SetClip(RectangleF.Intersect(g.ClipBounds, windowRect));

                    RQRCode.DrawPreview(g, windowRect, dpi, printerDpi, this);
                    #endregion
                    return;
                }

                //	ここからは印刷時の処理
                #region Printer
                // RObjBaseは積算値、表示する座標を理想値に変換しQRを表示準備。
                int lmmX = RResolution.Mm2PixAtDpi(this.MMLeft, dpi.Width);
                int lmmY = RResolution.Mm2PixAtDpi(this.MMTop, dpi.Height);
                int wmmW = RResolution.Mm2PixAtDpi(this.MMRectangle.Right, dpi.Width) - lmmX;
                int wmmH = RResolution.Mm2PixAtDpi(this.MMRectangle.Bottom, dpi.Height) - lmmY;
                printerRect = new Rectangle(lmmX + this.OffsetX, lmmY + this.OffsetY, wmmW, wmmH);
                // Besides the whole-pixel rectangle, RQRCode also gets the exact millimetre
                // rectangle with millimetre offsets; only the pixel rectangle is adjusted by
                // CalcRectangleAtLine.
                RResolution.RectangleDecimal printerRectDecimal = new RResolution.RectangleDecimal(
                        this.MMLeft + this.OffsetMMX, this.MMTop + this.OffsetMMY
                        , this.MMWidth, this.MMHeight);

                this.CalcRectangleAtLine(ref printerRect, dpi, mode);
                g.SetClip(RectangleF.Intersect(g.ClipBounds, printerRect));
                // The element itself is passed, and RQRCode reads the code settings from it.
                RQRCode.DrawPrinter(g, printerRect, printerRectDecimal, dpi, this);
                #endregion
            }
            finally
            {
                // クリッピングの設定を戻す
                g.SetClip(defRect, CombineMode.Replace);
            }
        }

    }
}
