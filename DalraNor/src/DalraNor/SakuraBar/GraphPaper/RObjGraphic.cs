/*
 * Shows a bitmap inside the element's rectangle, taken either from a referenced file path or from
 * the element's own print data. The image lives in one field. LoadBitmap rebuilds it whenever the
 * path, the data source or the print data changes, and after a layout is loaded; all drawing reads
 * only that field. Paint draws background, picture, frame and focus in that order. DrawPicture
 * sizes the image by ResizeType, clips to the element while drawing and restores the caller's clip
 * afterwards. SaveData and LoadData add the path and resize mode after the base entries, in the
 * same order.
 */
using CustomClass;
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.GraphPaper
{
    /// <summary>
    /// 位置、サイズを処理
    ///   →Windows Dpi 基準
    /// 描画処理
    ///   → プリンタDpi基準
    /// </summary>
    public class RObjGraphic : RObjBase, IDisposable, IEquatable<RObjGraphic>
    {
        #region 定義

        /// <summary>
        /// SaveData writes these values as integers and LoadData casts them back, so the numbers
        /// must stay as they are.
        /// </summary>
        public enum EnumDispType
        {
            Twice = 0,           //２倍表示
            TwiceAutoSize = 1,   //２倍表示(図形が自動でサイズ決定)
            GraphicAutoFit = 3,  //図形がはめ込むように自動伸縮
            GraphicAutoFitRateFixed = 4,  //図形がはめ込むように自動伸縮,倍率固定
        }

        #endregion
        #region 定数、変数

        /// <summary>
        /// Set on the first Dispose call, so a second Dispose, or the finalizer after an explicit
        /// Dispose, does nothing.
        /// </summary>
        private bool isDisposed = false;
        private string filePath = "";
        private const string version = "1.02";
        private EnumDispType resizeType = EnumDispType.Twice;  // ２倍表示

        /// <summary>
        /// The loaded image, owned by this element. LoadBitmap releases it before reloading in
        /// layout and preview, and Dispose releases it. It is null when loading failed or there is
        /// no data, and drawing then skips the picture.
        /// </summary>
        private Bitmap bmp = null;

        #endregion
        #region コンストラクタ、デストラクタ

        public RObjGraphic(RGraphPaperPanel p)
            : base(p)
        {
            this.Kind = EnumObjectKind.Picture;
            this.BackColor = Color.FromArgb(255, 255, 255);
        }

        ~RObjGraphic()
        {
            // Passing false means only the flag is set; the bitmap and the base are not disposed
            // from here.
            this.Dispose(false);
        }

        protected override void Dispose(bool disposing)
        {
            // The bitmap and then the base are released only on the Dispose() path; either way the
            // flag makes later calls return at once.
            if (!this.isDisposed)
            {
                if (disposing)
                {
                    if (this.bmp != null)
                    {
                        this.bmp.Dispose();
                    }
                    base.Dispose(disposing);

                }

                this.isDisposed = true;
            }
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
            get { return "画像"; }
        }

        // データを参照先にするか印刷データにするか
        public override RObjBase.EnumUseData UseData
        {
            get
            {
                return base.UseData;
            }
            set
            {
                base.UseData = value;
                // Switching between a referenced file and direct data reloads in layout mode,
                // which drops the old image first.
                LoadBitmap(RGraphPaperPanel.EnumDispMode.Layout);
            }
        }

        // 参照ファイル名
        public string FilePath
        {
            get
            {
                return this.filePath;
            }
            set
            {
                this.filePath = value;
                // A path that cannot be opened does not throw here; LoadBitmap catches the error
                // and leaves Bitmap null.
                LoadBitmap(RGraphPaperPanel.EnumDispMode.Layout);
            }
        }

        public override string DrawData
        {
            get
            {
                return base.DrawData;
            }
            set
            {
                base.DrawData = value;
                // Reloads in print mode, which keeps an image already loaded from a referenced
                // file and replaces the image only for direct data.
                LoadBitmap(RGraphPaperPanel.EnumDispMode.Print);
            }
        }

        /// <summary>
        /// 画像の表示方法
        /// </summary>
        public EnumDispType ResizeType
        {
            get
            {
                return this.resizeType;
            }
            set
            {
                // TwiceAutoSize sizes the element to the bitmap's natural on-screen size and locks
                // resizing, and any other mode unlocks it. The size is measured from the current
                // bitmap, so the image must already be loaded; Assign sets the path before the
                // mode for this reason.
                this.resizeType = value;
                if (this.resizeType == EnumDispType.TwiceAutoSize)
                {
                    if (this.bmp != null)
                    {
                        // Outside print mode GetDrawBmpSize ignores its dpi argument and uses the
                        // display dpi and Rate, so zeros are enough here.
                        Point p = this.GetDrawBmpSize(new RResolution.SizeDecimal(0m, 0m), RGraphPaperPanel.EnumDispMode.Layout);
                        this.Width = p.X; this.Height = p.Y;
                    }
                    this.IsResizeLock = true;        // リサイズをロック
                }
                else
                {
                    this.IsResizeLock = false;
                }
            }
        }

        /// <summary>
        /// 画像
        /// </summary>
        public Bitmap Bitmap
        {
            get { return this.bmp; }
        }

        #endregion
        #region 関数

        /// <summary>
        /// 設定値の比較
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(RObjGraphic other)
        {
            if (other == null)
            {
                return false;
            }

            bool ret;
            // Compares settings only: the base fields, the path and the mode. The loaded bitmap is
            // not compared, so two elements with the same path are equal even if only one of them
            // loaded.
            ret = base.Equals((RObjBase)other);
            ret = ret && other.FilePath == this.filePath;
            ret = ret && other.ResizeType.Equals(this.resizeType);
            return ret;
        }

        public override bool Equals(Object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }
            return Equals((RObjGraphic)obj);
        }

        public override int GetHashCode()
        {
            // Hashes the same fields Equals compares, so equal elements give equal hashes;
            // filePath must be non-null here.
            return base.GetHashCode() ^ this.filePath.GetHashCode()
                ^ this.resizeType.GetHashCode();
        }

        /// <summary>
        /// オブジェクトをコピー
        /// </summary>
        override public void Assign(RObjBase obj)
        {
            // Copies this element's settings onto obj, not the other way round; obj must be an
            // RObjGraphic or the cast throws.
            base.Assign(obj);
            RObjGraphic o = (RObjGraphic)obj;
            // Goes through the setters, so obj reloads its own image. The path comes before the
            // mode so an auto-size mode can measure the new image.
            o.FilePath = this.FilePath;
            o.ResizeType = this.resizeType;
        }

        public override ArrayList SaveData()
        {
            // The path and then the mode follow the base entries; LoadData reads them back at
            // these positions.
            ArrayList al = base.SaveData();
            al.Add(this.filePath);
            al.Add((int)this.resizeType);
            return al;
        }

        public override int LoadData(string filever, ArrayList al)
        {
            int i;
            // The base returns the index of its first unread entry, which is where this element's
            // entries begin.
            i = base.LoadData(filever, al);

            // The fields are set directly, bypassing the setters, so nothing reloads or resizes
            // until the explicit LoadBitmap below.
            this.filePath = (string)al[i++];
            this.resizeType = (EnumDispType)al[i++];

            // file ver2.00未満は直接データ設定に変更
            if (filever.CompareTo("2.00") < 0)
            {
                this.UseData = EnumUseData.DirectData;
            }

            // Loads the image for the restored settings. Auto-size is not reapplied, so the saved
            // Width and Height stay as loaded.
            this.LoadBitmap(RGraphPaperPanel.EnumDispMode.Layout);
            return i;
        }

        public override void Paint(Graphics g, RResolution.SizeDecimal dpi, RResolution.SizeDecimal printerDpi, RGraphPaperPanel.EnumDispMode mode)
        {
            // Paint reads Parent.IsDispPicture below, so nothing is drawn without a parent.
            if (this.Parent == null)
            {
                return;
            }

            // レイアウト表示で写真非表示の場合
            if (mode == RGraphPaperPanel.EnumDispMode.Layout)
            {
                // With pictures hidden or no image, layout uses the base drawing instead of an
                // empty box.
                if (!this.Parent.IsDispPicture || bmp == null)
                {
                    base.Paint(g, dpi, printerDpi, mode);
                    return;
                }
            }

            // The order matters: background under the picture, then frame and focus marker on top.
            this.DrawBackGround(g, dpi, mode);
            this.DrawPicture(g, dpi, mode);
            this.DrawFrame(g, dpi, mode);

            this.DrawObjectFocus(g, dpi, mode);
        }

        public override void DrawBackGround(Graphics g, RResolution.SizeDecimal dpi, RGraphPaperPanel.EnumDispMode mode)
        {
            // The background is filled only in layout; in preview and print the image is drawn
            // over whatever is already there.
            if (mode == RGraphPaperPanel.EnumDispMode.Layout)
            {
                base.DrawBackGround(g, dpi, mode);
            }
        }

        public virtual void DrawPicture(Graphics g, RResolution.SizeDecimal dpi, RGraphPaperPanel.EnumDispMode mode)
        {
            if (this.bmp == null)
            {
                return;
            }

            RectangleF defRect = g.ClipBounds;
            Rectangle printerRect, windowRect;

            if (mode == RGraphPaperPanel.EnumDispMode.Print)
            {
                // In print, each millimetre edge is converted to printer pixels, and width and
                // height are the differences of converted edges, so elements that share an edge
                // meet on the same pixel. The offsets then shift the whole rectangle.
                int lmmX = RResolution.Mm2PixAtDpi(this.MMLeft, dpi.Width);
                int lmmY = RResolution.Mm2PixAtDpi(this.MMTop, dpi.Height);
                int wmmW = RResolution.Mm2PixAtDpi(this.MMRectangle.Right, dpi.Width) - lmmX;
                int wmmH = RResolution.Mm2PixAtDpi(this.MMRectangle.Bottom, dpi.Height) - lmmY;
                printerRect = new Rectangle(lmmX + this.OffsetX, lmmY + this.OffsetY, wmmW, wmmH);
            }
            else
            {
                // Screen modes draw into the element's client rectangle.
                windowRect = this.ClientRectangle;
                printerRect = windowRect;
            }

            defRect = g.ClipBounds;
            try
            {
                // The first clip keeps an oversized image inside the element box.
                g.SetClip(RectangleF.Intersect(g.ClipBounds, printerRect));

                // GraphicAutoFit skips all sizing and stretches the image over the whole
                // rectangle.
                if (this.resizeType != EnumDispType.GraphicAutoFit)
                {
                    if (this.resizeType == EnumDispType.GraphicAutoFitRateFixed)
                    {
                        // w is the width that keeps the aspect ratio at the box height, and h is
                        // the height that keeps it at the box width. A 200x100 bitmap in a 300x300
                        // box gives w = 600 and h = 150; h fits, so it is drawn 300x150. A 100x200
                        // bitmap gives w = 150, so it is drawn 150x300. Either way the image stays
                        // at the box's top-left corner.
                        int w = (int)Math.Floor((decimal)this.bmp.Width * (decimal)printerRect.Height / (decimal)this.bmp.Height);
                        int h = (int)Math.Floor((decimal)this.bmp.Height * (decimal)printerRect.Width / (decimal)this.bmp.Width);

                        if (bmp.Width < bmp.Height)
                        {
                            if (w > printerRect.Width)
                            {
                                printerRect.Height = h;
                            }
                            else
                            {
                                printerRect.Width = w;
                            }
                        }
                        else
                        {
                            if (h > printerRect.Height)
                            {
                                printerRect.Width = w;
                            }
                            else
                            {
                                printerRect.Height = h;
                            }
                        }
                    }
                    else
                    {
                        // 画像の値より大きくなる場合は、オブジェクトの大きさの長方形でクリップ
                        Point p = this.GetDrawBmpSize(dpi, mode);

                        // Twice and TwiceAutoSize draw at the bitmap's natural size from the box's
                        // top-left corner. In Twice mode the clip above cuts off anything past the
                        // box.
                        printerRect.Width = p.X;
                        printerRect.Height = p.Y;
                    }

                }
                if (this.ResizeType == EnumDispType.TwiceAutoSize)
                {
                    // SetClip with a rectangle replaces the clip, so TwiceAutoSize is clipped to
                    // the image's natural rectangle within the caller's original clip, not to the
                    // element box.
                    g.SetClip(RectangleF.Intersect(defRect, printerRect));
                }

                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(bmp, printerRect);
            }
            finally
            {
                // クリッピングの設定を戻す
                g.SetClip(defRect, System.Drawing.Drawing2D.CombineMode.Replace);
            }
        }

        private Point GetDrawBmpSize(RResolution.SizeDecimal dpi, RGraphPaperPanel.EnumDispMode mode)
        {
            // The natural size in target pixels: bitmap pixels become millimetres at the display
            // dpi, then pixels again. Screen modes use the display dpi and Rate; print uses the
            // printer dpi, so the image covers the same millimetres on paper.
            Point p = new Point(this.Width, this.Height);

            if (mode != RGraphPaperPanel.EnumDispMode.Print)
            {
                p.X = RResolution.Mm2PixAtDpi(RResolution.Pix2MmAtDpi(this.bmp.Width, this.GetDispDpi.Width), this.GetDispDpi.Width, this.Rate);
                p.Y = RResolution.Mm2PixAtDpi(RResolution.Pix2MmAtDpi(this.bmp.Height, this.GetDispDpi.Height), this.GetDispDpi.Height, this.Rate);
            }
            else
            {
                p.X = RResolution.Mm2PixAtDpi(RResolution.Pix2MmAtDpi(this.bmp.Width, this.GetDispDpi.Width), dpi.Width);
                p.Y = RResolution.Mm2PixAtDpi(RResolution.Pix2MmAtDpi(this.bmp.Height, this.GetDispDpi.Height), dpi.Height);
            }

            return p;
        }

        public void LoadBitmap(RGraphPaperPanel.EnumDispMode mode)
        {
            // In layout and preview the old image is always released, forcing a fresh read; print
            // mode keeps it.
            if (mode != RGraphPaperPanel.EnumDispMode.Print)
            {
                if (bmp != null)
                {
                    bmp.Dispose();
                    bmp = null;
                }
            }

            try
            {
                if (this.UseData == EnumUseData.DirectData)
                {
                    // For a referenced file the image is read only when none is held, so print
                    // mode reuses one already loaded.
                    if (bmp == null)
                    {
                        this.bmp = new Bitmap(this.FilePath);
                    }
                }
                else
                {
                    // Direct data is not loaded in preview, so after the release above preview has
                    // no image and Paint falls back to the base drawing.
                    if (mode != RGraphPaperPanel.EnumDispMode.PreviewLabel && mode != RGraphPaperPanel.EnumDispMode.PreviewPaper)
                    {
                        if (this.DrawData == null || this.DrawData == "")
                        {
                            if (bmp != null)
                            {
                                bmp.Dispose();
                                bmp = null;
                            }
                        }
                        else
                        {
                            // DrawData is passed to the Bitmap constructor as a file name.
                            if (bmp != null)
                            {
                                bmp.Dispose();
                                bmp = null;
                            }
                            this.bmp = new Bitmap(this.DrawData);
                        }
                    }
                }
            }
            catch
            {
                // Any load failure, such as a missing or unreadable file, leaves the element
                // without an image instead of reaching the caller.
                this.bmp = null;
            }
        }
        #endregion
    }
}
