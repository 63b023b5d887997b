/*
 * Draws a rectangular shape object on the graph paper: up to four border lines, two
 * corner-to-corner diagonals and an inscribed ellipse, each with its own dash style and millimetre
 * width, plus an optional solid background. Paint runs background, text, shape, frame and focus in
 * that order. DrawShape and DrawBackGround both pick a pixel rectangle by display mode and turn
 * millimetre widths into pixels through GetDrawLineSize. Once any line or the circle is set, the
 * base text and frame are no longer drawn. Equals, GetHashCode, AssignShape, SaveData and LoadData
 * all walk the same fifteen fields, so a new field has to be added to each of them, with SaveData
 * and LoadData kept in the same order.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using static CustomClass.RResolution;
using Drawing = System.Drawing;

namespace DalraNor.SakuraBar.GraphPaper
{
    /// <summary>
    /// 図形を描くオブジェクト
    /// </summary>
    public class RObjShape : RObjBase, IEquatable<RObjShape>
    {
        /// <summary>
        /// 線の書式を定義
        /// </summary>
        public enum EnumLineStyle
        {
            /// <summary>
            /// None is -1, which is not a DashStyle value, so every drawing path checks for it
            /// before casting. The other members carry their DashStyle values, so a cast to
            /// DashStyle gives the matching dash. Solid is 0, so the four side fields start as
            /// solid lines when left at their default, while the diagonals and circle are set to
            /// None.
            /// </summary>
            None = -1,
            Solid = (int)DashStyle.Solid,
            Dash = (int)DashStyle.Dash,
            Dot = (int)DashStyle.Dot,
            DashDot = (int)DashStyle.DashDot,
            DashDotDot = (int)DashStyle.DashDotDot
        }

        /// <summary>
        /// 描画する線の幅のデフォルト
        /// </summary>
        public static readonly decimal DEFAULT_LINE_SIZE = 0.25m;

        ///左側の表示方法
        private EnumLineStyle leftLine;

        ///上側の表示方法
        private EnumLineStyle topLine;

        ///右側の表示方法
        private EnumLineStyle rightLine;

        ///下側の表示方法
        private EnumLineStyle bottomLine;

        ///斜め線:上から下―
        private EnumLineStyle diagonalTB = EnumLineStyle.None;

        ///斜め線:下から上
        private EnumLineStyle diagonalBT = EnumLineStyle.None;

        ///円
        private EnumLineStyle circle = EnumLineStyle.None;

        ///左側線の太さ
        private decimal lineSizeLeft = DEFAULT_LINE_SIZE;

        ///右側線の太さ
        private decimal lineSizeRight = DEFAULT_LINE_SIZE;

        ///上側線の太さ
        private decimal lineSizeTop = DEFAULT_LINE_SIZE;

        ///下側線の太さ
        private decimal lineSizeBottom = DEFAULT_LINE_SIZE;

        ///斜め線の太さ
        private decimal lineSizeDiagonal = DEFAULT_LINE_SIZE;

        ///円の線の太さ
        private decimal lineSizeCircle = DEFAULT_LINE_SIZE;

        ///線の色
        private System.Drawing.Color lineColor = Drawing.Color.FromArgb(0, 0, 0);

        ///背景を透過させるかどうか
        private bool isBgTransparent = true;

        /// <summary>
        /// データファイルのバージョン
        /// </summary>
        private const string version = "1.02";

        /// <summary>
        /// ファイルヴァージョン
        /// </summary>
        public string Version
        {
            // Returns the fixed constant; LoadData compares against the file version passed to it,
            // not against this value.
            get { return version; }
        }

        /// <summary>
        /// オブジェクトのID
        /// </summary>
        public override int Id
        {
            get { return base.Id; }
            set { base.Id = value; }
        }

        /// <summary>
        /// オブジェクトの種類名を返す
        /// </summary>
        public override string KindName
        {
            // A fixed display name, the same for every instance and not derived from Kind.
            get { return "図"; }
        }

        /// <summary>
        /// 左側線の設定
        /// </summary>
        public virtual EnumLineStyle LeftLine
        {
            // Any EnumLineStyle is stored as given; None hides the left edge in DrawShape, and any
            // other value makes IsDrawShapes true.
            get { return leftLine; }
            set { leftLine = value; }
        }

        /// <summary>
        /// 上側線の設定
        /// </summary>
        public virtual EnumLineStyle TopLine
        {
            get { return topLine; }
            set { topLine = value; }
        }

        /// <summary>
        /// 右側線の設定
        /// </summary>
        public virtual EnumLineStyle RightLine
        {
            get { return rightLine; }
            set { rightLine = value; }
        }

        /// <summary>
        /// 下側線の設定
        /// </summary>
        public virtual EnumLineStyle BottomLine
        {
            get { return bottomLine; }
            set { bottomLine = value; }
        }

        /// <summary>
        /// 斜め線(上から下)の設定
        /// </summary>
        public virtual EnumLineStyle DiagonalTB
        {
            // Drawn from the top-left corner to the bottom-right corner of the drawing rectangle.
            get { return diagonalTB; }
            set { diagonalTB = value; }
        }

        /// <summary>
        /// 斜め線(下から上)の設定
        /// </summary>
        public virtual EnumLineStyle DiagonalBT
        {
            // Drawn from the bottom-left corner to the top-right corner of the drawing rectangle.
            get { return diagonalBT; }
            set { diagonalBT = value; }
        }

        /// <summary>
        /// 円の設定
        /// </summary>
        public virtual EnumLineStyle Circle
        {
            // An ellipse inscribed in the drawing rectangle, so it is round only when the
            // rectangle is square; a value other than None also confines a non-transparent
            // background fill to the ellipse.
            get { return circle; }
            set { circle = value; }
        }

        /// <summary>
        /// 左側線の太さの設定
        /// </summary>
        public virtual decimal LineSizeLeft
        {
            get { return lineSizeLeft; }
            set
            {
                // Values below 0.05 mm are raised to 0.05, so 0 or -1 both become 0.05; there is
                // no upper limit. The other five width setters apply the same floor.
                if (value < 0.05m)
                {
                    lineSizeLeft = 0.05m;
                }
                else
                {
                    lineSizeLeft = value;
                }
            }
        }

        /// <summary>
        /// 右側線の太さの設定
        /// </summary>
        public virtual decimal LineSizeRight
        {
            get { return lineSizeRight; }
            set
            {
                if (value < 0.05m)
                {
                    lineSizeRight = 0.05m;
                }
                else
                {
                    lineSizeRight = value;
                }
            }
        }

        /// <summary>
        /// 上側線の太さの設定
        /// </summary>
        public virtual decimal LineSizeTop
        {
            get { return lineSizeTop; }
            set
            {
                if (value < 0.05m)
                {
                    lineSizeTop = 0.05m;
                }
                else
                {
                    lineSizeTop = value;
                }
            }
        }

        /// <summary>
        /// 下側線の太さの設定
        /// </summary>
        public virtual decimal LineSizeBottom
        {
            get { return lineSizeBottom; }
            set
            {
                if (value < 0.05m)
                {
                    lineSizeBottom = 0.05m;
                }
                else
                {
                    lineSizeBottom = value;
                }
            }
        }

        /// <summary>
        /// 斜め線の太さの設定
        /// </summary>
        public virtual decimal LineSizeDiagonal
        {
            get { return lineSizeDiagonal; }
            set
            {
                if (value < 0.05m)
                {
                    lineSizeDiagonal = 0.05m;
                }
                else
                {
                    lineSizeDiagonal = value;
                }
            }
        }

        /// <summary>
        /// 円の太さの設定
        /// </summary>
        public virtual decimal LineSizeCircle
        {
            get { return lineSizeCircle; }
            set
            {
                // This width also sets how far the circle and its background ellipse are inset
                // from the rectangle edges.
                if (value < 0.05m)
                {
                    lineSizeCircle = 0.05m;
                }
                else
                {
                    lineSizeCircle = value;
                }
            }
        }

        /// <summary>
        /// 線の色の設定
        /// </summary>
        public virtual System.Drawing.Color LineColor
        {
            get { return lineColor; }
            // One colour serves every line and the circle; each draw call builds a new Pen from
            // it.
            set { lineColor = value; }
        }

        /// <summary>
        /// 背景を透過させるかどうか
        /// </summary>
        public virtual bool IsBgTransparent
        {
            // When true, DrawBackGround does no fill of its own and, only in Display mode, hands
            // the background to the base class.
            get { return isBgTransparent; }
            set { isBgTransparent = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="p">RGraphPaperPanelのオブジェクト</param>
        public RObjShape(RGraphPaperPanel p)
            : base(p)
        {
            // Kind is set to Shape here; DrawText tests it, so a subclass that changes Kind gets
            // its text drawn even when lines are set.
            Kind = EnumObjectKind.Shape;
        }

        /// <summary>
        /// オブジェクトが等しいかどうか評価する
        /// </summary>
        /// <param name="other">評価するオブジェクト</param>
        /// <returns>等しい場合は真</returns>
        public bool Equals(RObjShape other)
        {
            if (other == null)
            {
                return (false);
            }

            // Base fields are compared first, so a difference there ends the check before any
            // shape field is read.
            if (base.Equals(other) == false)
            {
                return (false);
            }

            // Each check reads the other object's property against this object's field, so
            // overridden getters in other's class take part.
            if (other.LeftLine.Equals(leftLine) == false)
            {
                return (false);
            }

            if (other.TopLine.Equals(topLine) == false)
            {
                return (false);
            }

            if (other.RightLine.Equals(rightLine) == false)
            {
                return (false);
            }

            if (other.BottomLine.Equals(bottomLine) == false)
            {
                return (false);
            }

            if (other.DiagonalTB.Equals(diagonalTB) == false)
            {
                return (false);
            }

            if (other.DiagonalBT.Equals(diagonalBT) == false)
            {
                return (false);
            }

            if (other.Circle.Equals(circle) == false)
            {
                return (false);
            }

            if (other.LineSizeLeft.Equals(lineSizeLeft) == false)
            {
                return (false);
            }

            if (other.LineSizeRight.Equals(lineSizeRight) == false)
            {
                return (false);
            }

            if (other.LineSizeTop.Equals(lineSizeTop) == false)
            {
                return (false);
            }

            if (other.LineSizeBottom.Equals(lineSizeBottom) == false)
            {
                return (false);
            }

            if (other.LineSizeDiagonal.Equals(lineSizeDiagonal) == false)
            {
                return (false);
            }

            if (other.LineSizeCircle.Equals(lineSizeCircle) == false)
            {
                return (false);
            }

            // Colours are compared by ARGB value, so a named colour and an unnamed colour with the
            // same channels count as equal.
            if (other.LineColor.ToArgb() != lineColor.ToArgb())
            {
                return (false);
            }

            if (other.IsBgTransparent.Equals(isBgTransparent) == false)
            {
                return (false);
            }

            return (true);
        }

        /// <summary>
        /// オブジェクトが等しいかどうか評価する
        /// </summary>
        /// <param name="obj">評価するオブジェクト</param>
        /// <returns>等しい場合は真</returns>
        public override bool Equals(object obj)
        {
            // The exact runtime type must match, so an RObjShape never equals an instance of a
            // subclass, even with matching fields.
            if (obj == null || this.GetType() != obj.GetType())
            {
                return (false);
            }

            return (Equals((RObjShape)obj));
        }

        /// <summary>
        /// ハッシュコードを取得
        /// </summary>
        /// <returns>Int32</returns>
        public override int GetHashCode()
        {
            // XORs the base hash with one hash per field, covering the fields Equals checks. Equal
            // field hashes cancel each other, so two sides with the same style together contribute
            // nothing.
            return base.GetHashCode() ^
                leftLine.GetHashCode() ^
                topLine.GetHashCode() ^
                rightLine.GetHashCode() ^
                bottomLine.GetHashCode() ^
                diagonalTB.GetHashCode() ^
                diagonalBT.GetHashCode() ^
                circle.GetHashCode() ^
                lineSizeLeft.GetHashCode() ^
                lineSizeRight.GetHashCode() ^
                lineSizeTop.GetHashCode() ^
                lineSizeBottom.GetHashCode() ^
                lineSizeDiagonal.GetHashCode() ^
                lineSizeCircle.GetHashCode() ^
                lineColor.ToArgb().GetHashCode() ^
                isBgTransparent.GetHashCode();
        }

        /// <summary>
        /// 線を描画
        /// </summary>
        /// <param name="g">Graphics オブジェクト</param>
        /// <param name="st">Style</param>
        /// <param name="l">左の位置</param>
        /// <param name="t">上の位置</param>
        /// <param name="r">右の位置</param>
        /// <param name="b">下の位置</param>
        /// <param name="pixcel">線の太さ</param>
        private void DrawGLine(Drawing.Graphics g, EnumLineStyle st, int l, int t, int r, int b, int pixcel)
        {
            // The pen width is the whole pixel count from GetDrawLineSize, and the using block
            // disposes the pen on the early return too.
            using (System.Drawing.Pen pen = new Drawing.Pen(lineColor))
            {
                pen.Width = pixcel;
                // None draws nothing; this test has to come before the cast because -1 has no
                // DashStyle meaning.
                if (st == EnumLineStyle.None)
                {
                    return;
                }

                pen.DashStyle = (Drawing.Drawing2D.DashStyle)st;
                // The stroke is centred on the line between the end points, which is why DrawShape
                // shifts the side lines inward by half their width.
                g.DrawLine(pen, l, t, r, b);
            }
        }

        /// <summary>
        /// 丸を描画
        /// </summary>
        /// <param name="g">Graphics オブジェクト</param>
        /// <param name="st">Style</param>
        /// <param name="x">左の位置</param>
        /// <param name="y">上の位置</param>
        /// <param name="w">幅</param>
        /// <param name="h">高さ</param>
        /// <param name="pixcel">線の太さ</param>
        private void DrawGCircle(Drawing.Graphics g, EnumLineStyle st, int x, int y, int w, int h, int pixcel)
        {
            // Works like DrawGLine but strokes an ellipse in the x, y, w, h box; DrawShape shrinks
            // that box by the pen width so the stroke stays inside.
            using (System.Drawing.Pen pen = new Drawing.Pen(lineColor))
            {
                pen.Width = pixcel;
                if (st == EnumLineStyle.None)
                {
                    return;
                }

                pen.DashStyle = (DashStyle)st;
                g.DrawEllipse(pen, x, y, w, h);
            }
        }

        /// <summary>
        /// 描画する線があるかどうかを調べる
        /// </summary>
        /// <returns>線がひかれていれば真</returns>
        private bool IsDrawShapes()
        {
            // True when at least one of the seven elements has a style other than None; widths
            // never count. DrawText and DrawFrame use this to drop the base text and frame once
            // anything is drawn.
            return
                (leftLine != EnumLineStyle.None ||
                topLine != EnumLineStyle.None ||
                rightLine != EnumLineStyle.None ||
                bottomLine != EnumLineStyle.None ||
                diagonalTB != EnumLineStyle.None ||
                diagonalBT != EnumLineStyle.None ||
                circle != EnumLineStyle.None);
        }

        /// <summary>
        /// 線の太さを返す
        /// </summary>
        /// <param name="dpi">印刷解像度の場合プリンターのDPI</param>
        /// <param name="mode">表示モード</param>
        /// <param name="lineSize">線の太さ</param>
        /// <returns>ドット単位の線幅</returns>
        protected virtual System.Drawing.Size GetDrawLineSize(SizeDecimal dpi, RGraphPaperPanel.EnumDispMode mode, decimal lineSize)
        {
            System.Drawing.Size ret = new System.Drawing.Size();

            // Screen and both preview modes use the display DPI from GetDispDpi together with
            // Rate; only Print uses the dpi argument, without Rate, so dpi is ignored outside
            // Print.
            if (mode != RGraphPaperPanel.EnumDispMode.Print)
            {
                ret.Width = CustomClass.RResolution.Mm2PixAtDpi(lineSize,
                    GetDispDpi.Width, Rate);
                ret.Height = CustomClass.RResolution.Mm2PixAtDpi(lineSize,
                    GetDispDpi.Height, Rate);
            }
            else
            {
                ret.Width = CustomClass.RResolution.Mm2PixAtDpi(lineSize,
                    dpi.Width);
                ret.Height = CustomClass.RResolution.Mm2PixAtDpi(lineSize,
                    dpi.Height);
            }

            // A thin width can convert to 0 pixels at low resolution; the floor of 1 keeps every
            // set line visible and the half-width offsets in DrawShape at zero or more.
            if (ret.Width <= 0)
            {
                ret.Width = 1;
            }

            if (ret.Height <= 0)
            {
                ret.Height = 1;
            }

            return ret;
        }

        ///<summary>
        ///古い情報をコピー
        ///</summary>
        public override void Assign(RObjBase obj)
        {
            // Base fields are handled first; AssignShape then writes this instance's shape values
            // into obj.
            base.Assign(obj);
            AssignShape(obj);
        }

        /// <summary>
        /// 図形情報をコピー
        /// </summary>
        /// <param name="obj">Origin</param>
        public virtual void AssignShape(RObjBase obj)
        {
            // The cast throws InvalidCastException when obj is not an RObjShape. Values go through
            // obj's setters, so the widths get the 0.05 floor and overrides in obj's class run.
            RObjShape objShape = (RObjShape)obj;
            objShape.LeftLine = leftLine;
            objShape.TopLine = topLine;
            objShape.RightLine = rightLine;
            objShape.BottomLine = bottomLine;
            objShape.DiagonalTB = diagonalTB;
            objShape.DiagonalBT = diagonalBT;
            objShape.Circle = circle;
            objShape.LineSizeLeft = lineSizeLeft;
            objShape.LineSizeRight = lineSizeRight;
            objShape.LineSizeTop = lineSizeTop;
            objShape.LineSizeBottom = lineSizeBottom;
            objShape.LineSizeDiagonal = lineSizeDiagonal;
            objShape.LineSizeCircle = lineSizeCircle;
            objShape.LineColor = lineColor;
            objShape.IsBgTransparent = isBgTransparent;
        }

        /// <summary>
        /// オブジェクトデータをArrayListに保存する
        /// </summary>
        /// <returns>オブジェクトデータを設定したArrayList</returns>
        public override ArrayList SaveData()
        {
            // Shape values are appended after the base items in a fixed order that LoadData reads
            // back one by one: seven styles as int, six widths as decimal, the colour as an ARGB
            // int, then the transparency flag.
            ArrayList al = base.SaveData();

            al.Add((int)leftLine);
            al.Add((int)topLine);
            al.Add((int)rightLine);
            al.Add((int)bottomLine);
            al.Add((int)diagonalTB);
            al.Add((int)diagonalBT);
            al.Add((int)circle);
            al.Add(lineSizeLeft);
            al.Add(lineSizeRight);
            al.Add(lineSizeTop);
            al.Add(lineSizeBottom);
            al.Add(lineSizeDiagonal);
            al.Add(lineSizeCircle);
            al.Add(lineColor.ToArgb());
            al.Add(isBgTransparent);

            return al;
        }

        /// <summary>
        /// ArrayListのデータをオブジェクトデータに読み込む
        /// </summary>
        /// <param name="al">オブジェクトデータが設定されているArrayList</param>
        /// <returns>オブジェクトデータを読み込んだ次のインデックス</returns>
        public override int LoadData(string filever, ArrayList al)
        {
            // The base returns the index of its first unread item, and reading continues there;
            // each read unboxes the item, so a wrong type or a short list throws.
            int index = base.LoadData(filever, al);

            leftLine = (EnumLineStyle)al[index++];
            topLine = (EnumLineStyle)al[index++];
            rightLine = (EnumLineStyle)al[index++];
            bottomLine = (EnumLineStyle)al[index++];
            diagonalTB = (EnumLineStyle)al[index++];
            diagonalBT = (EnumLineStyle)al[index++];
            circle = (EnumLineStyle)al[index++];
            // Widths are written straight to the fields, so the setters' 0.05 floor is not applied
            // to loaded values.
            lineSizeLeft = (decimal)al[index++];
            lineSizeRight = (decimal)al[index++];
            lineSizeTop = (decimal)al[index++];
            lineSizeBottom = (decimal)al[index++];
            lineSizeDiagonal = (decimal)al[index++];
            lineSizeCircle = (decimal)al[index++];

            // A string comparison of the file version picks the colour format: versions at or
            // above "8.00" hold the ARGB int that SaveData writes, older ones a boxed Color.
            if (filever.CompareTo("8.00") >= 0)
            {
                lineColor = Color.FromArgb((int)al[index++]);
            }
            else
            {
                lineColor = (System.Drawing.Color)al[index++];
            }

            isBgTransparent = (bool)al[index++];

            // The returned index lets a subclass continue reading its own items after these
            // fifteen.
            return index;
        }

        /// <summary>
        /// 線を描く場合は、描く線を除いた領域を設定する
        /// </summary>
        /// <param name="r">範囲を調整する矩形</param>
        /// <param name="dpi">現在のDPI</param>
        /// <param name="mode">画面モード</param>
        public virtual void CalcRectangleAtLine(ref System.Drawing.Rectangle r,
            SizeDecimal dpi, RGraphPaperPanel.EnumDispMode mode)
        {
            // All four widths are computed up front, including sides that are None; only those
            // with a line are used below.
            Size l = this.GetDrawLineSize(dpi, mode, this.LineSizeLeft);
            Size rr = this.GetDrawLineSize(dpi, mode, this.LineSizeRight);
            Size t = this.GetDrawLineSize(dpi, mode, this.LineSizeTop);
            Size b = this.GetDrawLineSize(dpi, mode, this.LineSizeBottom);

            // A left line moves the left edge in by its width: X 10, Width 100 and a 3-pixel line
            // give X 13, Width 97.
            if (this.LeftLine != RObjShape.EnumLineStyle.None)
            {
                r.X += l.Width;
                r.Width -= l.Width;
            }
            else if (mode == GraphPaper.RGraphPaperPanel.EnumDispMode.Layout)
            {
                // With no left line, Display mode trims 5 pixels from both the left and the right
                // instead, so X 10, Width 100 becomes X 15, Width 90. Preview and print keep the
                // full width.
                r.Inflate(-5, 0);
            }

            // The top edge follows the same rule on Y and Height, and Inflate(0, -5) likewise
            // trims 5 pixels from both top and bottom.
            if (this.TopLine != RObjShape.EnumLineStyle.None)
            {
                r.Y += t.Height;
                r.Height -= t.Height;
            }
            else if (mode == GraphPaper.RGraphPaperPanel.EnumDispMode.Layout)
            {
                r.Inflate(0, -5);
            }

            // Right and bottom lines only reduce Width and Height, because the origin does not
            // move on those sides.
            if (this.RightLine != RObjShape.EnumLineStyle.None)
            {
                r.Width -= rr.Width;
            }

            if (this.BottomLine != RObjShape.EnumLineStyle.None)
            {
                r.Height -= b.Height;
            }
        }

        /// <summary>
        /// オブジェクトを表示する
        /// </summary>
        /// <param name="g">Graphics オブジェクト</param>
        /// <param name="dpi">現在のDPI</param>
        /// <param name="printerDpi">プリンターのDPI</param>
        /// <param name="mode">画面モード</param>
        public override void Paint(Drawing.Graphics g,
            SizeDecimal dpi, SizeDecimal printerDpi, RGraphPaperPanel.EnumDispMode mode)
        {
            // The order sets the layering: background first, text next, the lines over both, and
            // the base frame and focus mark on top.
            DrawBackGround(g, dpi, mode);
            DrawText(g, dpi, mode);
            DrawShape(g, dpi, mode);
            DrawFrame(g, dpi, mode);
            DrawObjectFocus(g, dpi, mode);
        }

        /// <summary>
        /// コントロールの背景を描画する
        /// </summary>
        /// <param name="g">描画に使用するGraphics オブジェクト</param>
        /// <param name="dpi">現在のDPI</param>
        /// <param name="mode">画面モード</param>
        public override void DrawBackGround(Drawing.Graphics g,
            SizeDecimal dpi, RGraphPaperPanel.EnumDispMode mode)
        {
            // A transparent shape gets no fill; Display mode still draws the base background,
            // while preview and print leave the area untouched.
            if (isBgTransparent == true)
            {
                if (mode == RGraphPaperPanel.EnumDispMode.Layout)
                {
                    base.DrawBackGround(g, dpi, mode);
                }

                return;
            }

            Drawing.Color c = BackColor;

            System.Drawing.Rectangle r;

            // Screen and preview use ClientRectangle. Print converts the millimetre bounds to
            // pixels at dpi, takes width and height as the converted right and bottom edges minus
            // the converted left and top, and adds the offsets.
            if (mode == RGraphPaperPanel.EnumDispMode.Layout)
            {
                r = ClientRectangle;
                c = BackColor;
            }
            else if (mode == RGraphPaperPanel.EnumDispMode.PreviewLabel ||
                mode == RGraphPaperPanel.EnumDispMode.PreviewPaper)
            {
                r = ClientRectangle;
            }
            else
            {
                int x = CustomClass.RResolution.Mm2PixAtDpi(MMLeft, dpi.Width);
                int y = CustomClass.RResolution.Mm2PixAtDpi(MMTop, dpi.Height);
                int w = CustomClass.RResolution.Mm2PixAtDpi(MMRectangle.Right,
                    dpi.Width) - x;
                int h = CustomClass.RResolution.Mm2PixAtDpi(MMRectangle.Bottom,
                    dpi.Height) - y;

                r = new Drawing.Rectangle(x + OffsetX, y + OffsetY, w, h);
            }

            // The current clip region is kept so it can be put back after the ellipse clip.
            Drawing.Region rg = g.Clip;
            if (circle != EnumLineStyle.None)
            {
                // With a circle, the whole rectangle is first painted white, then the clip is
                // narrowed to the ellipse so BackColor fills only inside it; the corners outside
                // the circle stay white.
                using (Drawing.Brush b = new Drawing.SolidBrush(Drawing.Color.White))
                {
                    g.FillRectangle(b, r);
                }

                System.Drawing.Size l = this.GetDrawLineSize(dpi, mode, lineSizeCircle);
                // The ellipse is inset by half the circle's pen width and shrunk by the full
                // width, the box DrawShape strokes. A 4-pixel pen on a 100 by 60 rectangle gives
                // an ellipse at +2, +2 sized 96 by 56; the height also uses the pen's Width.
                int ox = (int)(l.Width / 2m);

                using (GraphicsPath gp = new GraphicsPath())
                {
                    gp.AddEllipse(
                        r.Left + ox,
                        r.Top + ox,
                        r.Width - l.Width,
                        r.Height - l.Width);
                    using (Drawing.Region rgs = new Drawing.Region(gp))
                    {
                        g.SetClip(rgs, CombineMode.Replace);
                    }
                }
            }

            try
            {
                using (Drawing.Brush b = new Drawing.SolidBrush(c))
                {
                    g.FillRectangle(b, r);
                }
            }
            finally
            {
                // The clip is put back only when it was replaced, and in finally, so a failed fill
                // still leaves the Graphics with its earlier clip.
                if (circle != EnumLineStyle.None)
                {
                    g.SetClip(rg, CombineMode.Replace);
                }

                rg.Dispose();
            }
        }

        ///<summary>
        ///文字描画
        ///</summary>
        public override void DrawText(Drawing.Graphics g,
            SizeDecimal dpi, RGraphPaperPanel.EnumDispMode mode)
        {
            // The base text is drawn only when Kind is not Shape, or when no line or circle is
            // set; a plain shape with lines shows no text.
            if (this.Kind != EnumObjectKind.Shape || IsDrawShapes() == false)
            {
                base.DrawText(g, dpi, mode);
            }
        }

        /// <summary>
        /// 枠の描画
        /// </summary>
        /// <param name="g">Graphics object</param>
        /// <param name="dpi">現在のDPI</param>
        /// <param name="mode">画面モード</param>
        public override void DrawFrame(Drawing.Graphics g,
            SizeDecimal dpi, RGraphPaperPanel.EnumDispMode mode)
        {
            // Once any line is set, the shape's own lines replace the base frame entirely.
            if (IsDrawShapes() == false)
            {
                base.DrawFrame(g, dpi, mode);
            }
        }

        /// <summary>
        /// 図形を描く
        /// </summary>
        /// <param name="g">Graphics オブジェクト</param>
        /// <param name="dpi">現在のDPI</param>
        /// <param name="mode">画面モード</param>
        public virtual void DrawShape(Drawing.Graphics g,
            SizeDecimal dpi, RGraphPaperPanel.EnumDispMode mode)
        {
            System.Drawing.Size leftSize = this.GetDrawLineSize(dpi, mode, lineSizeLeft);
            System.Drawing.Size rightSize = this.GetDrawLineSize(dpi, mode, lineSizeRight);
            System.Drawing.Size topSize = this.GetDrawLineSize(dpi, mode, lineSizeTop);
            System.Drawing.Size bottomSize = this.GetDrawLineSize(dpi, mode, lineSizeBottom);
            System.Drawing.Size lineDiagonal = this.GetDrawLineSize(dpi, mode, lineSizeDiagonal);
            System.Drawing.Size lineCircle = this.GetDrawLineSize(dpi, mode, lineSizeCircle);
            System.Drawing.Rectangle r;

            // The rectangle is chosen as in DrawBackGround, except that both preview modes are
            // handled together with Display here.
            if (mode != RGraphPaperPanel.EnumDispMode.Print)
            {
                r = ClientRectangle;
            }
            else
            {
                int x = CustomClass.RResolution.Mm2PixAtDpi(MMLeft, dpi.Width);
                int y = CustomClass.RResolution.Mm2PixAtDpi(MMTop, dpi.Height);
                int w = CustomClass.RResolution.Mm2PixAtDpi(MMRectangle.Right,
                    dpi.Width) - x;
                int h = CustomClass.RResolution.Mm2PixAtDpi(MMRectangle.Bottom,
                    dpi.Height) - y;

                r = new Drawing.Rectangle(x + OffsetX, y + OffsetY, w, h);
            }

            // Only the bounding rectangle of the clip is saved, and the finally block restores
            // that rectangle, not the original region.
            System.Drawing.RectangleF clipRect = g.ClipBounds;

            try
            {
                // Intersecting with r keeps thick strokes and diagonal ends from painting outside
                // the object's own rectangle.
                g.SetClip(Drawing.RectangleF.Intersect(
                    g.ClipBounds, r));

                // Half widths, rounded down by the int cast: a 3-pixel width gives 1, a 4-pixel
                // width gives 2.
                int lox = (int)(leftSize.Width / 2m);
                int rox = (int)(rightSize.Width / 2m);
                int toy = (int)(topSize.Height / 2m);
                int boy = (int)(bottomSize.Height / 2m);
                int cox = (int)(lineCircle.Width / 2m);

                // The left line's centre sits half a width inside r.Left, so a 3-pixel line at
                // Left 10 is centred on 11.
                int posX = r.Left + lox;
                DrawGLine(g, leftLine, posX, r.Top, posX, r.Bottom, leftSize.Width);

                int posY = r.Top + toy;
                DrawGLine(g, topLine, r.Left, posY, r.Right, posY, topSize.Height);

                // Right lies one past the rectangle's last pixel, so an odd width moves one
                // further in. Right 100 with width 3 gives 100 - 1 - 1 = 98; width 4 gives 100 - 2
                // = 98 with no extra shift.
                posX = r.Right - rox;
                if ((rightSize.Width % 2) != 0)
                {
                    posX--;
                }

                DrawGLine(g, rightLine, posX, r.Top, posX, r.Bottom, rightSize.Width);

                // The bottom line gets the same odd-width correction against r.Bottom.
                posY = r.Bottom - boy;
                if ((bottomSize.Height % 2) != 0)
                {
                    posY--;
                }

                DrawGLine(g, bottomLine, r.Left, posY, r.Right, posY, bottomSize.Height);
                // Both diagonals take their pen width from the Width part of the diagonal size and
                // run between opposite corners; the clip trims the parts of the stroke that pass
                // the rectangle edges.
                DrawGLine(g, diagonalTB, r.Left, r.Top, r.Right, r.Bottom, lineDiagonal.Width);
                DrawGLine(g, diagonalBT, r.Left, r.Bottom, r.Right, r.Top, lineDiagonal.Width);
                // The circle box is inset by half the pen width and shrunk by the full width. It
                // is the same box DrawBackGround clips its fill to, so the fill lines up with the
                // stroke.
                DrawGCircle(
                    g,
                    circle,
                    r.Left + cox,
                    r.Top + cox,
                    r.Width - lineCircle.Width,
                    r.Height - lineCircle.Width,
                    lineCircle.Width);
            }
            finally
            {
                // Restoring in finally means a draw call that throws does not leave this shape's
                // clip on the Graphics for later objects.
                g.SetClip(clipRect, CombineMode.Replace);
            }
        }
    }
}
