/*
 * Draws a Windows Forms button itself, on top of the standard button painting. The customisable
 * colours, flags and text options live in private fields. Their property setters store the new
 * value and call Invalidate, so the change shows on the next OnPaint. The focus and mouse
 * overrides only record state in drawMouseState or request a repaint. OnPaint then layers the
 * output in a fixed order: the stretched background picture or the gradient, then the icon, then
 * the caption with its optional shadow, then the hover or press overlay, and last the dashed focus
 * rectangle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CustomComponent
{
    public class RGradientButton : Button
    {
        //マウスステータス用の列挙型
        private enum EnumMouseState
        {
            Leave,
            Enter,
            Down
        }

        //管理ＶＥＲ
        private const string version = "3.00";
        //グラデーションの描画スタイル
        private LinearGradientMode gradientMode = LinearGradientMode.ForwardDiagonal;
        //開始時の色
        private Color startColor = Color.FromArgb(168, 186, 212);
        //終了時の色
        private Color endColor = Color.White;
        //使用不可状態のときのグラデーション
        private Color startDisabledColor = Color.FromArgb(224, 224, 224);
        /// <summary>
        /// Both disabled colours are also reused by DrawImage, at alpha 100, as a dimming overlay
        /// while the button is disabled.
        /// </summary>
        private Color endDisabledColor = Color.White;
        //使用不可状態の文字の色
        private Color disabledForeColor = Color.Gray;
        //マウスオンの色
        private Color mouseEnterColor = Color.FromArgb(200, 255, 208, 144);
        //フォーカス状況
        private bool useFocusColor = false;
        //フォーカス時の基本色
        private Color focusColor = Color.Red;
        //フォーカス時の線の色
        private Color focusLineColor = Color.Black;
        //背景をストレッチするか
        private bool stretchFlag = false;

        //文字影を描画するか
        private bool isDrawStringShadow = false;
        //文字影の色
        private Color stringShadowColor = Color.FromArgb(30, Color.Gray);
        //文字影位置
        private Point stringShadowPos = new Point(2, 2);
        //均等割で描画するか
        private bool isEqualLayoutString = false;

        /// <summary>
        /// Written only by the mouse overrides and read only by DrawEnabled. It starts at Leave, so
        /// a newly shown button draws no hover frame and no press shade.
        /// </summary>
        private EnumMouseState drawMouseState = EnumMouseState.Leave;

        /// <summary>
        /// Nothing in this class assigns it, so Dispose skips it while it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region カスタム－管理データ
        [Category("カスタム"), Description("管理バージョンです。"), DefaultValue(version)]
        public string Version
        {
            // Read-only, so the property grid lists the constant under the custom category but
            // cannot change it.
            get { return version; }
        }
        #endregion

        #region カスタム－描画哲学
        [Category("カスタム"), Description("グラデーションの描画モードです。"), DefaultValue(LinearGradientMode.ForwardDiagonal)]
        public LinearGradientMode GradientMode
        {
            get { return gradientMode; }
            set
            {
                // Each colour or flag setter in this region compares first and calls Invalidate
                // only on a real change, so assigning the current value costs no repaint.
                if (value.Equals(gradientMode) == false)
                {
                    gradientMode = value;
                    Invalidate();
                }
            }
        }
        [Category("カスタム"), Description("グラデーション開始の色です。"), DefaultValue(typeof(Color), "168, 186, 212")]
        public Color StartColor
        {
            get { return startColor; }
            set
            {
                if (value.Equals(startColor) == false)
                {
                    startColor = value;
                    Invalidate();
                }
            }
        }
        [Category("カスタム"), Description("グラデーション終了の色です。"), DefaultValue(typeof(Color), "White")]
        public Color EndColor
        {
            get { return endColor; }
            set
            {
                if (value.Equals(endColor) == false)
                {
                    endColor = value;
                    Invalidate();
                }
            }
        }
        //Disabled
        [Category("カスタム"), Description("Disalbed時のグラデーション開始の色です。"), DefaultValue(typeof(Color), "224, 224, 224")]
        public Color StartDisabledColor
        {
            get { return startDisabledColor; }
            set
            {
                if (value.Equals(startDisabledColor) == false)
                {
                    startDisabledColor = value;
                    Invalidate();
                }
            }
        }
        [Category("カスタム"), Description("Disalbed時のグラデーション終了の色です。"), DefaultValue(typeof(Color), "White")]
        public Color EndDisabledColor
        {
            get { return endDisabledColor; }
            set
            {
                if (value.Equals(endDisabledColor) == false)
                {
                    endDisabledColor = value;
                    Invalidate();
                }
            }
        }
        [Category("カスタム"), Description("Disalbed時の文字の色です。"), DefaultValue(typeof(Color), "Gray")]
        public Color DisabledForeColor
        {
            get { return disabledForeColor; }
            set
            {
                if (value.Equals(disabledForeColor) == false)
                {
                    disabledForeColor = value;
                    Invalidate();
                }
            }
        }
        //MouseStyled
        [Category("カスタム"), Description("マウスカーソルがコントロール上にあるときの枠の色です。"), DefaultValue(typeof(Color), "200, 255, 208, 144")]
        public Color MouseEnterColor
        {
            get { return mouseEnterColor; }
            set
            {
                if (value.Equals(mouseEnterColor) == false)
                {
                    mouseEnterColor = value;
                    Invalidate();
                }
            }
        }
        [Category("カスタム"), Description("フォーカス時の色設定を有効にするか判断します。"), DefaultValue(false)]
        public bool UseForcusColor
        {
            get { return useFocusColor; }
            set
            {
                if (value.Equals(useFocusColor) == false)
                {
                    // This flag only affects the gradient. When it is on and the button has focus,
                    // RenderGradientBackground uses focusColor instead of startColor, while the
                    // dashed focus line is drawn either way.
                    useFocusColor = value;
                    Invalidate();
                }
            }
        }
        //Focused
        [Category("カスタム"), Description("フォーカス時のグラデーション開始の色です。"), DefaultValue(typeof(Color), "Red")]
        public Color FocusColor
        {
            get { return focusColor; }
            set
            {
                if (value.Equals(focusColor) == false)
                {
                    // Replaces only the gradient's start colour, so endColor still supplies the
                    // other end of the ramp.
                    focusColor = value;
                    Invalidate();
                }
            }
        }
        [Category("カスタム"), Description("フォーカス時の線の色です。"), DefaultValue(typeof(Color), "Black")]
        public Color FocusLineColor
        {
            get { return focusLineColor; }
            set
            {
                if (value.Equals(focusLineColor) == false)
                {
                    // DrawFocus uses this colour for its 1-pixel dashed rectangle whenever the
                    // control has focus, whatever UseForcusColor is set to.
                    focusLineColor = value;
                    Invalidate();
                }
            }
        }
        [Category("カスタム"), Description("背景画像をボタンに合わせるかを判断します。"), DefaultValue(false)]
        public bool BGStretch
        {
            get { return stretchFlag; }
            set
            {
                if (value.Equals(stretchFlag) == false)
                {
                    // When a BackgroundImage is set and this stays false, OnPaint draws neither
                    // the gradient nor the picture, so only what base.OnPaint painted shows behind
                    // the icon and caption.
                    stretchFlag = value;
                    Invalidate();
                }
            }
        }
        #endregion

        #region カスタム－テキスト機能
        [Category("カスタム"), Description("テキストの影を描画するか判断します。"), DefaultValue(false)]
        public bool IsDrawStringShadow
        {
            set
            {
                // Unlike the setters above, the text-option setters always call Invalidate, even
                // when the value has not changed.
                isDrawStringShadow = value;
                Invalidate();
            }
            get { return isDrawStringShadow; }
        }
        [Category("カスタム"), Description("テキストの影の色です。"), DefaultValue(typeof(Color), "30,128,128,128")]
        public Color StringShadowColor
        {
            set
            {
                // The default is Gray at alpha 30, which gives a faint copy of the caption.
                stringShadowColor = value;
                Invalidate();
            }
            get { return stringShadowColor; }
        }
        [Category("カスタム"), Description("テキストの影の位置です。"), DefaultValue(typeof(Point), "2, 2")]
        public Point StringShadowPos
        {
            set
            {
                // Shifts the shadow's rectangle relative to the caption's. With the default (2, 2)
                // the shadow sits two pixels right and two pixels down, and negative values move
                // it up and left.
                stringShadowPos = value;
                Invalidate();
            }
            get { return stringShadowPos; }
        }
        [Category("カスタム"), Description("均等割付を判断します。"), DefaultValue(false)]
        public bool IsEqualLayoutString
        {
            set
            {
                // When on, DrawString lays the caption out one character per equal slot and
                // ignores TextAlign.
                isEqualLayoutString = value;
                Invalidate();
            }
            get { return isEqualLayoutString; }
        }
        #endregion
        public RGradientButton()
        {
            // Only suspends and resumes layout; it sets no properties and creates no components.
            InitializeComponent();
        }

        /// <summary>
        /// base.OnPaint runs first, so everything below paints over the standard face. Each later
        /// step covers the earlier ones, which keeps the focus line on top.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            //ベースの描画
            base.OnPaint(pe);

            Rectangle _clientRectangle = new Rectangle(0, 0
                , ClientRectangle.Width - 1, ClientRectangle.Height - 1);

            Color _fore;
            // Reused first for the stretched picture's area and then for the shadow's shifted
            // rectangle.
            Rectangle drawRect;
            //背景画像が貼られている場合
            if (BackgroundImage != null)
            {
                if (stretchFlag == true)
                {
                    drawRect = base.ClientRectangle;
                    // Shrinks each side by 3 pixels. For example, a 100×30 client area becomes
                    // 94×24 at (3,3), so the picture stays inside the border area.
                    drawRect.Inflate(-3, -3);
                    pe.Graphics.DrawImage(BackgroundImage, drawRect);
                }
            }
            else
            {
                // The gradient is painted only when there is no background image, so a set image
                // always wins over StartColor and EndColor.
                RenderGradientBackground(pe);
            }
            //画像が貼られている場合
            DrawImage(pe);

            //Disableの時は別色
            if (Enabled == true)
            {
                _fore = ForeColor;
            }
            else
            {
                // Disabled buttons use disabledForeColor in place of ForeColor. The shadow keeps
                // its own colour in both states.
                _fore = disabledForeColor;
            }

            //影
            if (isDrawStringShadow == true)
            {
                drawRect = base.ClientRectangle;
                drawRect.X += stringShadowPos.X;
                drawRect.Y += stringShadowPos.Y;
                // The shadow goes through the same DrawString as the caption, so alignment and
                // even spacing match. Because it is drawn first, the caption paints over it.
                DrawString(pe, stringShadowColor, drawRect);
            }

            // The full client rectangle is passed here; DrawString applies its own inset or slot
            // layout.
            DrawString(pe, _fore, base.ClientRectangle);

            //デザイン兼情報表示
            DrawEnabled(pe);
            // Called last, so the dashed line stays visible over the press shade from DrawEnabled.
            DrawFocus(pe);
        }

        /// <summary>
        /// フォーカス
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Focus changes the gradient's start colour and whether the focus line shows, so both
            // entering and leaving focus request a repaint.
            Invalidate();
        }

        /// <summary>
        /// フォーカス解除時
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            Invalidate();
        }

        /// <summary>
        /// カーソル進入
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // Enter makes DrawEnabled outline the face with mouseEnterColor on the next paint.
            drawMouseState = EnumMouseState.Enter;
            Invalidate();
        }

        /// <summary>
        ///　カーソルリリース
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            drawMouseState = EnumMouseState.Leave;
            Invalidate();
        }

        /// <summary>
        /// マウスボタンダウン
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            // Down replaces Enter, so the next paint shows the translucent press shade instead of
            // the hover frame.
            drawMouseState = EnumMouseState.Down;
            Invalidate();
        }

        /// <summary>
        /// マウスボタンアップ
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            // Release resets the state to Leave, not Enter. Even with the cursor still over the
            // button, no hover frame shows until the mouse leaves and enters again.
            drawMouseState = EnumMouseState.Leave;
            Invalidate();
        }

        /// <summary>
        /// グラデーションによるボタン描画
        /// </summary>
        private void RenderGradientBackground(PaintEventArgs e)
        {
            Graphics _graphic = e.Graphics;
            int _heigth = Height;
            int _width = Width;
            // One pixel smaller than the client area on the right and bottom. This rectangle is
            // what gets filled, while the brush spans the full Width and Height.
            Rectangle rect = new Rectangle(0, 0
                        , ClientRectangle.Width - 1, ClientRectangle.Height - 1);
            //FlatStyle.Standardでないときは、サイズが小さくなるので
            if (FlatStyle != FlatStyle.Standard)
            {
                // Non-standard flat styles get a 3-pixel inset on every side. For example, rect
                // (0,0,99,29) becomes (3,3,93,23).
                rect.Inflate(-3, -3);
            }

            Color _start;
            Color _end;
            //Focus状態の場合

            //有効の場合
            if (Enabled == true)
            {
                // The focus colour needs the button to be enabled, focused and have the flag on.
                // Disabled buttons always use the disabled pair.
                if (Focused && useFocusColor == true)
                {
                    _start = focusColor;
                }
                else
                {
                    _start = startColor;
                }
                _end = endColor;
            }
            //無効状態の場合
            else
            {
                _start = startDisabledColor;
                _end = endDisabledColor;
            }
            // The brush bounds cover the whole control even when rect is inset, so the colours at
            // the filled edges are interpolated slightly inward from the exact start and end
            // colours.
            using (LinearGradientBrush buffBrush =
                    new LinearGradientBrush(
                        new Rectangle(0, 0, _width, _heigth), _start, _end, gradientMode))
            {
                _graphic.FillRectangle(buffBrush, rect);
            }
        }

        /// <summary>
        /// 内部的な描画
        /// </summary>
        private void DrawEnabled(PaintEventArgs e)
        {
            // Disabled buttons get no hover or press feedback, whatever drawMouseState holds.
            if (Enabled == false)
            {
                return;
            }
            Rectangle rect = new Rectangle(0, 0
                        , ClientRectangle.Width - 1, ClientRectangle.Height - 1);
            switch (drawMouseState)
            {
                //エンター
                case EnumMouseState.Enter:
                    {
                        // The smoothing mode stays set on the shared Graphics after this method.
                        // DrawFocus switches it back to None before drawing its line.
                        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

                        using (Pen _pen = new Pen(mouseEnterColor))
                        {
                            _pen.DashStyle = DashStyle.Solid;

                            Rectangle drawRect = rect;
                            drawRect.Inflate(-3, -3);
                            _pen.Width = 2f;
                            // The rectangle is inset 3 pixels and the 2-pixel pen is centred on
                            // it, so the frame covers roughly pixels 2 to 4 in from each edge.
                            e.Graphics.DrawRectangle(_pen, drawRect);
                        }
                        break;
                    }
                //ダウン
                case EnumMouseState.Down:
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    // Black at alpha 30 lightly darkens the whole face, caption included, to show
                    // the press.
                    using (SolidBrush _brush = new SolidBrush(Color.FromArgb(30, 0, 0, 0)))
                    {
                        e.Graphics.FillRectangle(_brush, rect);
                    }
                    break;
                // Leave draws nothing extra.
                default:
                    break;
            }
        }

        /// <summary>
        /// フォーカス時
        /// </summary>
        private void DrawFocus(PaintEventArgs e)
        {
            if (Focused == false)
            {
                return;
            }
            Rectangle _clientRectangle = new Rectangle(0, 0
                        , ClientRectangle.Width - 1, ClientRectangle.Height - 1);

            // None keeps the 1-pixel dashes sharp, instead of antialiased by a mode left over from
            // DrawEnabled or DrawImage.
            e.Graphics.SmoothingMode = SmoothingMode.None;
            using (Pen _pen = new Pen(focusLineColor))
            {
                _pen.DashStyle = DashStyle.Dash;

                Rectangle drawRect = _clientRectangle;
                // Uses the same 3-pixel inset as the hover frame, so the dashed line runs along
                // the middle of that outline.
                drawRect.Inflate(-3, -3);
                _pen.Width = 1f;
                e.Graphics.DrawRectangle(_pen, drawRect);
            }
        }
        //画像が貼られている場合
        private void DrawImage(PaintEventArgs e)
        {

            if (Image == null)
            {
                return;
            }
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Free space left after the image. For example, a 100×30 client with a 16×16 image
            // gives 84 and 14. The cases below halve these to centre, giving 42 and 7, or subtract
            // 4 for a right or bottom margin, giving 80.
            int iLocX = ClientRectangle.Width - Image.Width;
            int iLocY = ClientRectangle.Height - Image.Height;

            //Image位置の計算を行う。
            //左上
            if (ImageAlign == ContentAlignment.TopLeft)
            {
                // Left and top placements use a fixed 4-pixel margin, matching the 4 subtracted
                // for right and bottom.
                iLocX = 4;
                iLocY = 4;
            }

            //上
            else if (ImageAlign == ContentAlignment.TopCenter)
            {
                // Integer division rounds odd free space down, so centring leans one pixel toward
                // the top-left.
                iLocX = iLocX / 2;
                iLocY = 4;
            }

            //右上
            else if (ImageAlign == ContentAlignment.TopRight)
            {
                iLocX = iLocX - 4;
                iLocY = 4;
            }
            //左
            else if (ImageAlign == ContentAlignment.MiddleLeft)
            {
                iLocX = 4;
                iLocY = iLocY / 2;
            }
            //真ん中
            else if (ImageAlign == ContentAlignment.MiddleCenter)
            {
                iLocX = iLocX / 2;
                iLocY = iLocY / 2;
            }
            //右
            else if (ImageAlign == ContentAlignment.MiddleRight)
            {
                iLocX = iLocX - 4;
                iLocY = iLocY / 2;
            }
            //左下
            else if (ImageAlign == ContentAlignment.BottomLeft)
            {
                iLocX = 4;
                iLocY = iLocY - 4;
            }
            //下
            else if (ImageAlign == ContentAlignment.BottomCenter)
            {
                iLocX = iLocX / 2;
                iLocY = iLocY - 4;
            }
            //右下
            else if (ImageAlign == ContentAlignment.BottomRight)
            {
                iLocX = iLocX - 4;
                iLocY = iLocY - 4;
            }
            // An image larger than the client area makes the free space negative. For example, a
            // 40-pixel-tall image on a 30-pixel button centred vertically is drawn at Y = -5.
            e.Graphics.DrawImage(Image, iLocX, iLocY);
            // While disabled, the icon is dimmed by the disabled gradient at alpha 100. The
            // overlay fills the whole face rectangle, so it also tints the background painted
            // earlier.
            if (Enabled == false)
            {
                using (LinearGradientBrush buffBrush =
                   new LinearGradientBrush(
                       new Rectangle(0, 0, Width, Height), Color.FromArgb(100, startDisabledColor), Color.FromArgb(100, endDisabledColor), gradientMode))
                {

                    //FlatStyle.Standardでないときは、サイズが小さくなるので
                    Rectangle rect = new Rectangle(0, 0
                        , ClientRectangle.Width - 1, ClientRectangle.Height - 1);
                    // Uses the same inset rule as RenderGradientBackground, so the overlay covers
                    // exactly the gradient's area.
                    if (FlatStyle != FlatStyle.Standard)
                    {
                        rect.Inflate(-3, -3);
                    }
                    e.Graphics.FillRectangle(buffBrush, rect);
                }
            }
        }

        /// <summary>
        /// テキスト文字列の描画
        /// </summary>
        /// <param name="e">描画情報</param>
        /// <param name="c">色</param>
        /// <param name="r">描画範囲矩形情報</param>
        private void DrawString(PaintEventArgs e, Color c, Rectangle r)
        {
            using (StringFormat _sFormat = new StringFormat())
            {
                // Alignment controls the horizontal position and LineAlignment the vertical one.
                // Near, Center and Far map to left/top, middle and right/bottom for each TextAlign
                // value.
                if (isEqualLayoutString == false)
                {
                    if (TextAlign == ContentAlignment.TopLeft)
                    {
                        _sFormat.Alignment = StringAlignment.Near;
                        _sFormat.LineAlignment = StringAlignment.Near;
                    }

                    else if (TextAlign == ContentAlignment.TopCenter)
                    {
                        _sFormat.Alignment = StringAlignment.Center;
                        _sFormat.LineAlignment = StringAlignment.Near;
                    }
                    else if (TextAlign == ContentAlignment.TopRight)
                    {
                        _sFormat.Alignment = StringAlignment.Far;
                        _sFormat.LineAlignment = StringAlignment.Near;
                    }
                    else if (TextAlign == ContentAlignment.MiddleLeft)
                    {
                        _sFormat.Alignment = StringAlignment.Near;
                        _sFormat.LineAlignment = StringAlignment.Center;
                    }
                    else if (TextAlign == ContentAlignment.MiddleCenter)
                    {
                        _sFormat.Alignment = StringAlignment.Center;
                        _sFormat.LineAlignment = StringAlignment.Center;
                    }
                    else if (TextAlign == ContentAlignment.MiddleRight)
                    {
                        _sFormat.Alignment = StringAlignment.Far;
                        _sFormat.LineAlignment = StringAlignment.Center;
                    }
                    else if (TextAlign == ContentAlignment.BottomLeft)
                    {
                        _sFormat.Alignment = StringAlignment.Near;
                        _sFormat.LineAlignment = StringAlignment.Far;
                    }
                    else if (TextAlign == ContentAlignment.BottomCenter)
                    {
                        _sFormat.Alignment = StringAlignment.Center;
                        _sFormat.LineAlignment = StringAlignment.Far;
                    }
                    else if (TextAlign == ContentAlignment.BottomRight)
                    {
                        _sFormat.Alignment = StringAlignment.Far;
                        _sFormat.LineAlignment = StringAlignment.Far;
                    }
                }
                else
                {
                    // In even-spacing mode, each character is centred inside its own slot.
                    _sFormat.Alignment = StringAlignment.Center;
                    _sFormat.LineAlignment = StringAlignment.Center;
                }

                using (SolidBrush _brush = new SolidBrush(c))
                {
                    if (isEqualLayoutString == false)
                    {
                        // Normal layout insets the rectangle by 4 on each side. For example, a
                        // 100×30 client area becomes (4,4,92,22) before alignment is applied.
                        r.Inflate(-4, -4);
                        e.Graphics.DrawString(Text, Font, _brush, r, _sFormat);
                    }
                    else
                    {
                        string drawText;
                        // Starting from r.X keeps the shadow's offset, because the shadow call
                        // passes a rectangle already shifted by StringShadowPos.
                        r.X += 8;
                        // Slot width is the client width minus 16, split across the characters.
                        // For example, width 100 and "ABCD" give 21, so the slots start at 8, 29,
                        // 50 and 71, leaving 8 pixels free at each end.
                        float width = (float)(ClientRectangle.Width - (8 * 2))/(float)Text.Length;
                        float X = r.X;
                        // The slot width is truncated to an int, but X adds the exact float each
                        // time, so rounding does not build up across characters. The slot height
                        // stays as passed in.
                        r.Width = (int)width;

                        // With empty Text the loop body never runs, so nothing is drawn.
                        for (int index = 0; index < Text.Length; index++)
                        {
                            drawText = Text.Substring(index, 1);
                            e.Graphics.DrawString(drawText, Font, _brush, r, _sFormat);
                            X += width;
                            r.X = (int)X;
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region コンポーネント デザイナで生成されたコード
        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // RGradientButton
            // 
            this.ResumeLayout(false);
        }
        #endregion
    }

}
