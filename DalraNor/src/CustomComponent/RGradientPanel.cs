/*
 * Draws a panel background as a two-colour linear gradient, then a border, the control's Text
 * centred, and optional solid or dashed lines along each edge, across both diagonals and as an
 * inscribed ellipse. Line widths are held in millimetres and turned into pixels on every paint,
 * using a screen resolution measured once per instance through GDI device caps, so a 0.25 mm line
 * keeps about the same physical width on screens of different density. Every property setter
 * stores its value and calls Invalidate only when the value changed, so all drawing happens in
 * OnPaint. When a circle style is set, the gradient is clipped to that ellipse and the corners
 * outside it are white.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace CustomComponent
{
    /// <summary>
    /// グラデーション描画できるパネル
    /// </summary>
    public class RGradientPanel : System.Windows.Forms.Panel
    {
        /// <summary>
        /// Fixed string returned by Version; the DefaultValue attribute on that property uses the
        /// same constant, so the designer always sees it as unchanged.
        /// </summary>
        private const string version = "1.02";  //管理バージョン
        /// <summary>
        /// Pixels per inch, horizontal in Width and vertical in Height, measured from the screen
        /// when each panel is created and reused by every paint; it is not measured again
        /// afterwards.
        /// </summary>
        private CustomClass.RResolution.SizeDecimal dispDpi = GetScreenDPI();

        /// <summary>
        /// Start and end colours for the LinearGradientBrush in RenderGradientBackground, which
        /// blends them in the direction given by gradientMode.
        /// </summary>
        private Color startColor = Color.FromArgb(168, 186, 212);
        private Color endColor = Color.White;
        /// <summary>
        /// Only when true does RenderGradientBackground fill the background with the gradient.
        /// </summary>
        private bool gradientOn = true;
        private LinearGradientMode gradientMode = LinearGradientMode.BackwardDiagonal;

        /// <summary>
        /// Pen colour for the FixedSingle border only; the 3D styles are drawn by
        /// ControlPaint.DrawBorder3D, which is never given this colour.
        /// </summary>
        private Color borderColor = Color.FromArgb(0, 0, 0);
        /// <summary>
        /// Left at its zero value, which is EnumBorderStyles.None, so no border is drawn until
        /// BorderStyleEx is set.
        /// </summary>
        private RGradientPanel.EnumBorderStyles borderStyleEx;

        /// <summary>
        /// Per-edge, diagonal and circle styles: None (-1) skips that shape entirely, and any other
        /// value is cast straight to DashStyle for the pen.
        /// </summary>
        private EnumLineStyle leftLine = EnumLineStyle.None;
        private EnumLineStyle topLine = EnumLineStyle.None;
        private EnumLineStyle rightLine = EnumLineStyle.None;
        private EnumLineStyle bottomLine = EnumLineStyle.None;
        private EnumLineStyle diagonalTB = EnumLineStyle.None;
        private EnumLineStyle diagonalBT = EnumLineStyle.None;
        private EnumLineStyle circle = EnumLineStyle.None;

        /// <summary>
        /// Widths in millimetres, one per shape; the setters never store less than 0.05 mm, and
        /// OnPaint turns each into at least one pixel.
        /// </summary>
        private decimal lineSizeLeft = 0.25M;
        private decimal lineSizeRight = 0.25M;
        private decimal lineSizeTop = 0.25M;
        private decimal lineSizeBottom = 0.25M;
        private decimal lineSizeDiagonal = 0.25M;
        private decimal lineSizeCircle = 0.25M;
        /// <summary>
        /// One pen colour shared by the edge lines, the diagonals and the circle.
        /// </summary>
        private Color lineColor = Color.FromArgb(0, 0, 0);

        /// <summary>
        /// Stays null, because InitializeComponent creates no container; Dispose therefore skips
        /// it.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Index values passed to GetDeviceCaps as nIndex; GetDPIReal uses HORZRES, HORZSIZE,
        /// VERTRES and VERTSIZE.
        /// </summary>
        public enum EnumDeviceCapsCommands
        {
            DRIVERVERSION = 0,
            TECHNOLOGY = 2,
            HORZSIZE = 4,
            VERTSIZE = 6,
            HORZRES = 8,
            VERTRES = 10,
            BITSPIXEL = 12,
            PLANES = 14,
            NUMBRUSHES = 16,
            NUMPENS = 18,
            NUMMARKERS = 20,
            NUMFONTS = 22,
            NUMCOLORS = 24,
            PDEVICESIZE = 26,
            CURVECAPS = 28,
            LINECAPS = 30,
            POLYGONALCAPS = 32,
            TEXTCAPS = 34,
            CLIPCAPS = 36,
            RASTERCAPS = 38,
            ASPECTX = 40,
            ASPECTY = 42,
            ASPECTXY = 44,
            LOGPIXELSX = 88,
            LOGPIXELSY = 90,
            SIZEPALETTE = 104,
            NUMRESERVED = 106,
            COLORRES = 108,
            PHYSICALWIDTH = 110,
            PHYSICALHEIGHT = 111,
            PHYSICALOFFSETX = 112,
            PHYSICALOFFSETY = 113,
            SCALINGFACTORX = 114,
            SCALINGFACTORY = 115,
            VREFRESH = 116,
            DESKTOPVERTRES = 117,
            DESKTOPHORZRES = 118,
            BLTALIGNMENT = 119,
            SHADEBLENDCAPS = 120,
            COLORMGMTCAPS = 121
        } 

        /// <summary>ラインのスタイルを表す列挙型です。</summary>
        public enum EnumLineStyle
        {
            /// <summary>行無しです。</summary>
            None = -1,
            /// <summary>-----------------------</summary> 
            Solid = (int)DashStyle.Solid,
            /// <summary> -   -   -   -   -   -  </summary>
            Dash = (int)DashStyle.Dash,
            /// <summary> .   .   .   .   .   .  </summary>
            Dot = (int)DashStyle.Dot,
            /// <summary> - . - . - . - . - . - .</summary>
            DashDot = (int)DashStyle.DashDot,
            /// <summary> - . . - . . - . . - . .</summary>
            DashDotDot = (int)DashStyle.DashDotDot,
        }

        /// <summary>解像度を横と縦のどちらで計算するか</summary>
        public enum EnumResolutionOrient
        {
            /// <summary>横</summary>
            Horizontal,
            /// <summary>縦</summary>
            Vertical
        }

        /// <summary>境界線の描画スタイルを表す列挙型です</summary>
        public enum EnumBorderStyles
        {
            /// <summary>境界線無しです。</summary>
            None = (int)System.Windows.Forms.BorderStyle.None,
            /// <summary>単一の線の境界線です。</summary>
            FixedSingle = -1,
            /// <summary>隆起した外側の境界線、3Dのような表示です。</summary>
            RaisedOuter = (int)Border3DStyle.RaisedOuter,
            /// <summary>沈降した外側の境界線、3Dのような表示です。</summary>
            SunkenOuter = (int)Border3DStyle.SunkenOuter,
            /// <summary>隆起した内側の境界線、3Dのような表示です。</summary>
            RaisedInner = (int)Border3DStyle.RaisedInner,
            /// <summary>隆起した境界線、3Dのような表示です。</summary>
            Raised = (int)Border3DStyle.Raised,
            /// <summary>彫刻的な境界線、3Dのような表示です。</summary>
            Etched = (int)Border3DStyle.Etched,
            /// <summary>沈降した内側の境界線、3Dのような表示です。</summary>
            SunkenInner = (int)Border3DStyle.SunkenInner,
            /// <summary>隆起し平面的な境界線、3Dのような表示です。</summary>
            Bump = (int)Border3DStyle.Bump,
            /// <summary>沈降し平面的な境界線、3Dのような表示です。</summary>
            Sunken = (int)Border3DStyle.Sunken,
            /// <summary>大きいフチの、3Dのような表示です。</summary>
            Adjust = (int)Border3DStyle.Adjust,
            /// <summary>3Dの様な組みあわせでない表示です。</summary>
            Flat = (int)Border3DStyle.Flat,
        }

        //管理バージョンを返します。
        [Category("カスタム")]
        [Description("管理バージョンです。")]
        [DefaultValue(version)]
        public string Version
        {
            get
            {
                return version;
            }
        }

        /// <summary>グラデーションの開始色を取得または設定します。</summary>
        [Category("カスタム")]
        [Description("グラデーション開始の色です。")]
        [DefaultValue(typeof(Color), "168, 186, 212")]
        public Color StartColor
        {
            get
            {
                return this.startColor;
            }
            set
            {
                // Every setter in this class compares with the stored value first, so assigning an
                // unchanged value causes no repaint.
                if (!value.Equals(this.startColor))
                {
                    this.startColor = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>グラデーションの終了色を取得または設定します。</summary>
        [Category("カスタム")]
        [Description("グラデーション終了の色です。")]
        [DefaultValue(typeof(Color), "White")]
        public Color EndColor
        {
            get
            {
                return this.endColor;
            }
            set
            {
                if (!value.Equals(this.endColor))
                {
                    this.endColor = value;
                    this.Invalidate();
                }
            }
        }

        [Category("カスタム")]
        [Description("グラデーションで描画するか判断します。")]
        [DefaultValue(true)]
        public bool GradientOn
        {
            get
            {
                return gradientOn;
            }
            set
            {
                if (!value.Equals(this.gradientOn))
                {
                    this.gradientOn = value;
                    this.Invalidate();
                }
            }
        }

        [Category("カスタム")]
        [Description("グラデーションの描画モードです。")]
        [DefaultValue(LinearGradientMode.BackwardDiagonal)]
        public LinearGradientMode GradientMode
        {
            get
            {
                return this.gradientMode;
            }
            set
            {
                if (!value.Equals(this.gradientMode))
                {
                    this.gradientMode = value;
                    this.Invalidate();
                }
            }
        }


        /// <summary>基底の境界線スタイルを隠します。設定はできません。</summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        new public BorderStyle BorderStyle
        {
            // Discards every assignment, so base.BorderStyle is never changed through this
            // property; Browsable(false) hides it from the designer, and borders come from
            // BorderStyleEx instead.
            protected set
            {
                return;
            }
            get
            {
                return base.BorderStyle;
            }
        }

        /// <summary>ＥＸ用の境界線の色を取得または設定します。</summary>
        [Category("カスタム")]
        [Description("境界線の色です。")]
        [DefaultValue(typeof(Color), "0, 0, 0")]
        public Color BorderColor
        {
            get
            {
                return this.borderColor;
            }
            set
            {
                if (!value.Equals(this.borderColor))
                {
                    this.borderColor = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>ＥＸ用の境界線のスタイルを取得または設定します。</summary>
        [Category("カスタム")]
        [Description("境界線の描画スタイルです。")]
        [DefaultValue(EnumBorderStyles.None)]
        public EnumBorderStyles BorderStyleEx
        {
            get
            {
                return borderStyleEx;
            }
            set
            {
                if (!value.Equals(this.borderStyleEx))
                {
                    // Switching between FixedSingle and a 3D style changes which drawing branch
                    // RenderGradientBackground takes on the next paint.
                    borderStyleEx = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>左ラインのスタイルを取得または設定します。</summary>
        [Category("カスタム")]
        [Description("左ラインの描画スタイルです。")]
        [DefaultValue(EnumLineStyle.None)]
        public EnumLineStyle LeftLine
        {
            get
            {
                return leftLine;
            }
            set
            {
                if (!value.Equals(this.leftLine))
                {
                    this.leftLine = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>上ラインのスタイルを取得または設定します。</summary>
        [Category("カスタム")]
        [Description("上ラインの描画スタイルです。")]
        [DefaultValue(EnumLineStyle.None)]
        public EnumLineStyle TopLine
        {
            get
            {
                return topLine;
            }
            set
            {
                if (!value.Equals(this.topLine))
                {
                    this.topLine = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>右ラインのスタイルを取得または設定します。</summary>
        [Category("カスタム")]
        [Description("右ラインの描画スタイルです。")]
        [DefaultValue(EnumLineStyle.None)]
        public EnumLineStyle RightLine
        {
            get
            {
                return rightLine;
            }
            set
            {
                if (!value.Equals(this.rightLine))
                {
                    this.rightLine = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>下ラインのスタイルを取得または設定します。</summary>
        [Category("カスタム")]
        [Description("下ラインの描画スタイルです。")]
        [DefaultValue(EnumLineStyle.None)]
        public EnumLineStyle BottomLine
        {
            get
            {
                return bottomLine;
            }
            set
            {
                if (!value.Equals(this.bottomLine))
                {
                    this.bottomLine = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>左上から右下への斜線のスタイルを取得または設定します。</summary>
        [Category("カスタム")]
        [Description("左上から右下への斜線の描画スタイルです。")]
        [DefaultValue(EnumLineStyle.None)]
        public EnumLineStyle DiagonalTB
        {
            get
            {
                return diagonalTB;
            }
            set
            {
                if (!value.Equals(this.diagonalTB))
                {
                    this.diagonalTB = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>左下から右上への斜線のスタイルを取得または設定します。</summary>
        [Category("カスタム")]
        [Description("左下から右上への斜線の描画スタイルです。")]
        [DefaultValue(EnumLineStyle.None)]
        public EnumLineStyle DiagonalBT
        {
            get
            {
                return diagonalBT;
            }
            set
            {
                if (!value.Equals(this.diagonalBT))
                {
                    this.diagonalBT = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>円のスタイルを取得または設定します。</summary>
        [Category("カスタム")]
        [Description("円の描画スタイルです。")]
        [DefaultValue(EnumLineStyle.None)]
        public EnumLineStyle Circle
        {
            get
            {
                return circle;
            }
            set
            {
                if (!value.Equals(this.circle))
                {
                    this.circle = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>左線の表示画素数を取得・設定します。</summary>
        [Category("カスタム")]
        [Description("左線のサイズです。単位はmmです。")]
        [DefaultValue(0.25)]
        public virtual decimal LineSizeLeft
        {
            //取得
            get
            {
                return this.lineSizeLeft;
            }
            //設定
            set
            {
                if (!value.Equals(this.lineSizeLeft))
                {
                    // Values under 0.05 mm are stored as 0.05 mm, so the width never drops below
                    // that; there is no upper limit. The other width setters follow the same rule.
                    if (value < 0.05M)
                    {
                        this.lineSizeLeft = 0.05M;
                        this.Invalidate();
                    }
                    else
                    {
                        this.lineSizeLeft = value;
                        this.Invalidate();
                    }
                }
            }
        }

        /// <summary>右線の表示画素数を取得・設定します。</summary>
        [Category("カスタム")]
        [Description("右線のサイズです。単位はmmです。")]
        [DefaultValue(0.25)]
        public virtual decimal LineSizeRight
        {
            //取得
            get
            {
                return this.lineSizeRight;
            }
            //設定
            set
            {
                if (!value.Equals(this.lineSizeRight))
                {
                    if (value < 0.05M)
                    {
                        this.lineSizeRight = 0.05M;
                        this.Invalidate();
                    }
                    else
                    {
                        this.lineSizeRight = value;
                        this.Invalidate();
                    }
                }
            }
        }

        /// <summary>上線の表示画素数を取得・設定します。</summary>
        [Category("カスタム")]
        [Description("上線のサイズです。単位はmmです。")]
        [DefaultValue(0.25)]
        public virtual decimal LineSizeTop
        {
            //取得
            get
            {
                return this.lineSizeTop;
            }
            //設定
            set
            {
                if (!value.Equals(this.lineSizeTop))
                {
                    if (value < 0.05M)
                    {
                        this.lineSizeTop = 0.05M;
                        this.Invalidate();
                    }
                    else
                    {
                        this.lineSizeTop = value;
                        this.Invalidate();
                    }
                }
            }
        }

        /// <summary>下線の表示画素数を取得・設定します。</summary>
        [Category("カスタム")]
        [Description("下線のサイズです。単位はmmです。")]
        [DefaultValue(0.25)]
        public virtual decimal LineSizeBottom
        {
            //取得
            get
            {
                return this.lineSizeBottom;
            }
            //設定
            set
            {
                if (!value.Equals(this.lineSizeBottom))
                {
                    if (value < 0.05M)
                    {
                        this.lineSizeBottom = 0.05M;
                        this.Invalidate();
                    }
                    else
                    {
                        this.lineSizeBottom = value;
                        this.Invalidate();
                    }
                }
            }
        }

        /// <summary>対角線の表示画素数を取得・設定します。</summary>
        [Category("カスタム")]
        [Description("対角線のサイズです。単位はmmです。")]
        [DefaultValue(0.25)]
        public virtual decimal LineSizeDiagonal
        {
            //取得
            get
            {
                return this.lineSizeDiagonal;
            }
            //設定
            set
            {
                // One width serves both diagonals, and OnPaint converts it with the horizontal
                // resolution only.
                if (!value.Equals(this.lineSizeDiagonal))
                {
                    if (value < 0.05M)
                    {
                        this.lineSizeDiagonal = 0.05M;
                        this.Invalidate();
                    }
                    else
                    {
                        this.lineSizeDiagonal = value;
                        this.Invalidate();
                    }
                }
            }
        }

        /// <summary>円の表示画素数を取得・設定します。</summary>
        [Category("カスタム")]
        [Description("円のサイズです。単位はmmです。")]
        [DefaultValue(0.25)]
        public virtual decimal LineSizeCircle
        {
            //取得
            get
            {
                return this.lineSizeCircle;
            }
            //設定
            set
            {
                if (!value.Equals(this.lineSizeCircle))
                {
                    // The circle's width also sets how far the ellipse is inset from the panel
                    // edges in OnPaint.
                    if (value < 0.05M)
                    {
                        this.lineSizeCircle = 0.05M;
                        this.Invalidate();
                    }
                    else
                    {
                        this.lineSizeCircle = value;
                        this.Invalidate();
                    }
                }
            }
        }

        /// <summary>ラインの色を取得・設定します。</summary>
        [Category("カスタム")]
        [Description("線の色です。")]
        [DefaultValue(typeof(Color), "0, 0, 0")]
        public Color LineColor
        {
            get
            {
                return this.lineColor;
            }
            set
            {
                if (!value.Equals(this.lineColor))
                {
                    this.lineColor = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Millimetres per inch, used both to derive DPI from the millimetre sizes GDI reports and
        /// to turn millimetre widths back into pixels.
        /// </summary>
        public static readonly decimal MM_PER_INCH = 25.40M;    //インチからミリ換算値[mm/inch]

        /// <summary>デバイスコンテキストからDPIを換算する関数インポート</summary>
        [DllImport("gdi32.dll")]
        private static extern int GetDeviceCaps(IntPtr hDC, int nIndex);

        /// <summary>情報コンテキストを作成する関数インポート</summary>
        [DllImport("gdi32.dll")]
        private static extern IntPtr CreateDC(String lpszDriver, String lpszDevice, String lpszOutput, IntPtr lpInitData);

        /// <summary>情報コンテキストを削除する関数インポート</summary>
        [DllImport("gdi32.dll")]
        private static extern Boolean DeleteDC(IntPtr hdc);




        //インスタンス
        public RGradientPanel()
        {
            InitializeComponent();

            // Double buffering with all painting in WM_PAINT keeps the gradient and lines from
            // flickering, and ResizeRedraw repaints the whole surface on resize, not only the
            // newly exposed strip.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            // Applies the style bits just set to the existing window.
            this.UpdateStyles();
            this.BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// Order matters here: white fill and circle clip, then gradient and border, then text,
        /// then lines, with each later step drawn over the earlier ones.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // Raises the Paint event before any of this drawing, so whatever handlers paint is
            // drawn over by the fill and lines that follow.
            base.OnPaint(pe);

            //GDIオブジェクト作成
            Graphics g = pe.Graphics;

            //表示(線分)座標作成
            Rectangle rect = base.ClientRectangle;
            // After shrinking by one, Right and Bottom are the indices of the last pixel column
            // and row: a client 100 px wide gives Right = 99. Clipping to this rect later hides
            // that last column and row.
            rect.Width -= 1;
            rect.Height -= 1;

            //表示(線分)サイズ取得
            int SizeLeft = Mm2PixAtDpi(lineSizeLeft, dispDpi.Width);
            // Mm2PixAtDpi rounds to the nearest pixel, so thin widths can come out as 0 (0.05 mm
            // at 96 dpi gives 0.19 + 0.5, floored to 0); each size is raised to at least 1 so
            // every line stays visible. Top and bottom use the vertical resolution; the others use
            // the horizontal one.
            if (SizeLeft <= 0) SizeLeft = 1;
            int SizeRight = Mm2PixAtDpi(lineSizeRight, dispDpi.Width);
            if (SizeRight <= 0) SizeRight = 1;
            int SizeTop = Mm2PixAtDpi(lineSizeTop, dispDpi.Height);
            if (SizeTop <= 0) SizeTop = 1;
            int SizeBottom = Mm2PixAtDpi(lineSizeBottom, dispDpi.Height);
            if (SizeBottom <= 0) SizeBottom = 1;
            int SizeDiagonal = Mm2PixAtDpi(lineSizeDiagonal, dispDpi.Width);
            if (SizeDiagonal <= 0) SizeDiagonal = 1;
            int SizeCircle = Mm2PixAtDpi(lineSizeCircle, dispDpi.Width);
            if (SizeCircle <= 0) SizeCircle = 1;

            //表示(線分)オフセットサイズ取得
            int GosaLeft = (int)Math.Floor( (double)SizeLeft / 2 );
            // Half the pen width, rounded down: 3 px gives 1 and 2 px gives 1. A pen is centred on
            // its line, so shifting a line inward by this amount keeps its stroke inside the
            // panel.
            int GosaRight = (int)Math.Floor( (double)SizeRight / 2 );
            int GosaTop = (int)Math.Floor( (double)SizeTop / 2 );
            int GosaBottom = (int)Math.Floor( (double)SizeBottom / 2 );
            int GosaCircle = (int)Math.Floor( (double)SizeCircle / 2 );

            //描画エリア現状保存
            Region oldRegion = g.Clip;


            // With a circle style, the corners outside the ellipse end up white and only the
            // ellipse receives the gradient.
            if ( this.circle != EnumLineStyle.None )
            {
                //描画エリアを白にする
                using (SolidBrush brsh = new SolidBrush(Color.White))
                {
                    // Fills the whole client area, including the last row and column that rect
                    // leaves out.
                    g.FillRectangle(brsh, this.ClientRectangle);
                }

                //描画エリアを円に限定する
                using (GraphicsPath gp = new GraphicsPath())
                {
                    // This ellipse is inset by half the circle pen width and matches the outline
                    // DrawGCircle draws later, so the gradient reaches the centre line of that
                    // outline.
                    gp.AddEllipse( rect.Left + GosaCircle, rect.Top + GosaCircle
                                   , rect.Width - SizeCircle, rect.Height - SizeCircle );
                    using (Region ellpt = new Region(gp))
                    {
                        // Replace discards any clip the Graphics already had; oldRegion, saved above,
                        // is put back after the gradient.
                        g.SetClip(ellpt, System.Drawing.Drawing2D.CombineMode.Replace);
                    }
                }
            }

            //グラデーションを描く
            try
            {
                // Drawn inside try so the saved clip is restored even if rendering throws.
                this.RenderGradientBackground(pe);
            }
            finally
            {
                //グラデーション描いたら描画エリアを戻す
                if (this.circle != EnumLineStyle.None)
                {
                    g.SetClip(oldRegion, System.Drawing.Drawing2D.CombineMode.Replace);
                }
            }

            //テキスト描画
            StringFormat sf = new StringFormat();
            // The text is centred both ways in the full client rectangle and drawn after the
            // background, so it sits on the gradient but under the lines.
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            //背景描画を終えているのでここで文字も描画してしまう
            using (Brush brh = new SolidBrush(this.ForeColor))
            {
                pe.Graphics.DrawString(this.Text, this.Font, brh, this.ClientRectangle, sf);
            }
            sf.Dispose();

            //線分描画
            g.SetClip(rect);    //線は指定した表示エリアギリギリまでの表示になるので
                                //オフセット分を使ってOK
            try
            {
                //左線描画
                int x = rect.Left + GosaLeft;
                // The left line's centre moves right by half its width, so its stroke starts at
                // column 0 instead of being half cut off by the clip.
                this.DrawGLine(g, this.leftLine, x, rect.Top, x, rect.Bottom, SizeLeft);
                //上線描画
                int y = rect.Top + GosaTop;
                // The top line moves down by half its width; it needs no odd-width correction
                // because the clip starts at row 0.
                this.DrawGLine(g, this.topLine, rect.Left, y, rect.Right, y, SizeTop);
                //右線描画(ほとんどこっちを使う)
                x = rect.Right - GosaRight;
                //細線の場合１ピクセルずれるので補正する
                if (SizeRight % 2 != 0) x--;
                // For odd widths the centre moves one more pixel left to keep the stroke inside
                // the clip. With a width of 100 and Right = 99, a 1 px line at x 99 would be
                // clipped away, so it is drawn at 98, the last visible column; a 3 px line goes to
                // 97 and covers 96 to 98.
                this.DrawGLine(g, this.rightLine, x, rect.Top, x, rect.Bottom, SizeRight);
                //下線描画
                y = rect.Bottom - GosaBottom;
                // Same correction for the bottom line as for the right line, applied to rows.
                if (SizeBottom % 2 != 0) y--;
                this.DrawGLine(g, this.bottomLine, rect.Left, y, rect.Right, y, SizeBottom);
                //斜線線描画
                this.DrawGLine(g, this.diagonalTB, rect.Left, rect.Top, rect.Right, rect.Bottom, SizeDiagonal);
                // Diagonals run from corner to corner of rect with no inset, so their ends at the
                // right and bottom are trimmed by the clip. The circle outline that follows uses
                // the same inset ellipse as the gradient clip above.
                this.DrawGLine(g, this.diagonalBT, rect.Left, rect.Bottom, rect.Right, rect.Top, SizeDiagonal);
                //円描画
                this.DrawGCircle(g, this.circle, rect.Left + GosaCircle, rect.Top + GosaCircle
                                     , rect.Width - SizeCircle, rect.Height - SizeCircle, SizeCircle);
            }
            finally
            {
                // Restores the clip saved at the start, undoing SetClip(rect).
                g.SetClip(oldRegion, System.Drawing.Drawing2D.CombineMode.Replace);
                oldRegion.Dispose();
            }

        }

        /// <summary>リサイズ指示による再描画処理を行います。</summary>
        /// <param name="e">イベント データ。</param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The gradient, border and every line depend on the current size, so the whole panel
            // is redrawn.
            this.Invalidate();
        }

        /// <summary>スクロール指示による再描画処理を行います。</summary>
        /// <param name="e">イベント データ。</param>
        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            // The background is tied to the control's own size, not to scrolled content, so the
            // whole panel is repainted after a scroll.
            this.Invalidate();
        }

        /// <summary>グラデーションを描画します。</summary>
        /// <param name="e">イベント データ。</param>
        private void RenderGradientBackground(PaintEventArgs e)
        {
            //GDIオブジェクト作成
            System.Drawing.Graphics g = e.Graphics;
            //描画範囲作成
            int Height = this.Height;
            // Uses the control's outer Width and Height rather than ClientRectangle, and returns
            // before drawing when either is zero or negative, so no gradient brush is built on an
            // empty rectangle.
            int Width = this.Width;

            if (Width <= 0 || Height <= 0)
            {
                return;
            }

            //表示範囲作成
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);

            // The brush spans the full size, while the filled rectangle is one pixel smaller in
            // each direction, like rect in OnPaint.
            if (gradientOn)
            {
                //グラデーション描画
                using (LinearGradientBrush br = new LinearGradientBrush(new Rectangle(0, 0, Width, Height), this.startColor, this.endColor, this.gradientMode))
                {
                    g.FillRectangle(br, rect);
                }
            }
            else
            {
                using (SolidBrush br = new SolidBrush(this.BackColor))
                {
                }
            }


            //境界線描画
            if (this.BorderStyleEx == EnumBorderStyles.FixedSingle)
            {
                //単一のときは独自のFixedSingle
                using (Pen pe = new Pen(this.borderColor))
                {
                    // FixedSingle, whose -1 has no Border3DStyle counterpart, is drawn here as a
                    // one-pixel rectangle in borderColor on the outermost visible pixels.
                    pe.DashStyle = DashStyle.Solid;
                    g.DrawRectangle(pe, rect);
                }
            }
            else
            {
                if (this.BorderStyleEx != EnumBorderStyles.None)
                {
                    // Every other non-None value is cast straight to Border3DStyle, which works
                    // because each member was given that style's numeric value; this border spans
                    // the full outer size.
                    ControlPaint.DrawBorder3D(g, 0, 0, this.Width, this.Height, (Border3DStyle)this.BorderStyleEx);
                }
            }
        }

        /// <summary>ラインを描画するメソッドです。</summary>
        /// <param name="g">GDI操作オブジェクト。</param>
        /// <param name="st">ラインスタイル。GradientPanel.EnumLineStyleを使って</param>
        /// <param name="l">ラインの始点Ｘ。</param>
        /// <param name="t">ラインの始点Ｙ。</param>
        /// <param name="r">ラインの終点Ｘ。</param>
        /// <param name="b">ラインの終点Ｙ。</param>
        /// <param name="w">ペンの太さ。</param>
        private void DrawGLine(Graphics g, EnumLineStyle st, int l, int t, int r, int b, int w)
        {
            // Makes a new lineColor pen on every call; for None it returns before drawing, and
            // otherwise the EnumLineStyle value becomes the pen's DashStyle directly.
            using (Pen p = new Pen(this.lineColor))
            {
                p.Width = w;
                
                //線の太さ0は存在しないただの線問題。ライン線色が変わってしまうので
                if (p.Width == 0)
                {
                    p.Width = 1;
                }

                if (st == EnumLineStyle.None)
                {
                    return;
                }
                p.DashStyle = (DashStyle)st;
                g.DrawLine(p, l, t, r, b);
            }
        }

        /// <summary>円を描画するメソッドです。</summary>
        /// <param name="g">GDI操作オブジェクト。</param>
        /// <param name="st">ラインスタイル。GradientPanel.EnumLineStyleを使って</param>
        /// <param name="x">外接矩形の左上Ｘ。</param>
        /// <param name="y">外接矩形の左上Ｙ。</param>
        /// <param name="w">外接矩形の幅。</param>
        /// <param name="h">外接矩形の高さ。</param>
        /// <param name="pw">ペンの太さ。</param>
        private void DrawGCircle(Graphics g, EnumLineStyle st, int x, int y, int w, int h, int pw)
        {
            // Same approach as DrawGLine, but for the ellipse bounded by x, y, w and h; None draws
            // nothing.
            using (Pen p = new Pen(this.lineColor))
            {
                p.Width = pw;
                if (st == EnumLineStyle.None)
                {
                    return;
                }
                p.DashStyle = (DashStyle)st;
                g.DrawEllipse(p, x, y, w, h);
            }
        }

        /// <summary>現在のReal値をDouble値に変換します。</summary>
        /// <param name="value">変換するReal値。</param>
        /// <returns>System.Double 構造体で表される value と等しい値。</returns>
        public static double FloatToDouble(Single value)
        {
            //float型をdouble型に変換
            return Double.Parse(value.ToString());
        }

        /// <summary>dpiを計算する関数です。</summary>
        /// <param name="hDC">ハンドル。</param>
        /// <returns>解像度。</returns>
        private static CustomClass.RResolution.SizeDecimal GetDPIReal(IntPtr hDC)
        {
            // Pixels per inch equals pixels across divided by millimetres across, times 25.4: for
            // example, 1920 px over 508 mm gives 1920 / 508 × 25.4 = 96. The cast to decimal
            // before dividing keeps the fraction. The first argument holds the horizontal value
            // and the second the vertical one.
            return new CustomClass.RResolution.SizeDecimal(  (decimal)GetDeviceCaps(hDC, (int)EnumDeviceCapsCommands.HORZRES) / GetDeviceCaps(hDC, (int)EnumDeviceCapsCommands.HORZSIZE) * MM_PER_INCH
                                                    , (decimal)GetDeviceCaps(hDC, (int)EnumDeviceCapsCommands.VERTRES) / GetDeviceCaps(hDC, (int)EnumDeviceCapsCommands.VERTSIZE) * MM_PER_INCH);
        }

        /// <summary>[mm]単位の表示値を、[pix]単位表示に変換するメソッドです。</summary>
        /// <param name="mm">[mm]単位の表示値。</param>
        /// <param name="dpi">解像度。</param>
        /// <returns>[pix]単位の表示値。</returns>
        public static int Mm2PixAtDpi(decimal mm, decimal dpi)
        {
            // Computes mm × dpi / 25.4 and rounds half up: 0.25 mm at 96 dpi is 0.945, plus 0.5
            // gives 1.445, floored to 1 px; 1 mm gives 3.78 + 0.5 = 4.28, floored to 4 px.
            return (int)Math.Floor(mm * dpi / CustomComponent.RGradientPanel.MM_PER_INCH + 0.5M);
        }

        /// <summary>画面解像度を取得する関数</summary>
        /// <returns>解像度。</returns>
        private static CustomClass.RResolution.SizeDecimal GetScreenDPI()
        {
            //画面用のダミーPictureBoxをnew
            using (PictureBox pic = new PictureBox())
            {
                //ダミーPictureBoxからハンドル取得
                using (Graphics g = pic.CreateGraphics())
                {
                    // Called from the dispDpi field initializer, so it runs for each new panel. A
                    // throwaway PictureBox supplies a screen Graphics whose device context is
                    // queried, and GetHdc must be paired with ReleaseHdc before that Graphics is
                    // disposed, hence the finally.
                    try
                    {
                        //解像度取得
                        return GetDPIReal(g.GetHdc());
                    }
                    finally
                    {
                        g.ReleaseHdc();
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the components container only when it exists and only on explicit disposal,
        /// then defers to the base panel.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
    }
}
