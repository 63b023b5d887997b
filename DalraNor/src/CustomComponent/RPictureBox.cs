/*
 * Extends PictureBox so the image can be dragged with the mouse and drawn at a chosen size, with
 * an option that turns one colour transparent. When IsResizeMoveDraw is on, OnPaint draws Image at
 * the offset drawX, drawY with size drawWidth, drawHeight instead of using the base layout.
 * DrawResizeImage and DrawMoveImage update those four fields, and both end in CorrectedPosition,
 * which keeps the image edges from leaving gaps inside the control. The mouse handlers turn a drag
 * into calls to DrawMoveImage.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomComponent
{
    public class RPictureBox : PictureBox
    {
        /// <summary>
        /// Offset of the image's top-left corner from the control's top-left corner;
        /// CorrectedPosition keeps it at zero or below.
        /// </summary>
        private int drawX;
        private int drawY ;
        /// <summary>
        /// Drawn size, which stays zero until DrawResizeImage is first called, so nothing visible
        /// is drawn in resize-move mode before then.
        /// </summary>
        private int drawWidth ;
        private int drawHeight;
        private Image bkImage;
        private Bitmap bmpTransparent;
        private const string version = "1.00";
        private System.ComponentModel.IContainer components;

        #region プロパティ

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

        private bool isResizeMoveDraw = false;
        [Category("カスタム")]
        [Description("リサイズ・移動した画像の描画有無を判断します。")]
        [DefaultValue(false)]
        public bool IsResizeMoveDraw
        {
            get
            {
                return isResizeMoveDraw;
            }
            set
            {
                if (isResizeMoveDraw != value)
                {
                    isResizeMoveDraw = value;
                    // Repaints only on a real change, which switches between the base drawing and
                    // the custom offset drawing.
                    base.Invalidate();
                }
            }
        }

        private bool isTransparent = false;
        [Category("カスタム")]
        [Description("透過の有無を判断します。")]
        [DefaultValue(false)]
        public bool IsTransparent 
        {
            get 
            {
                return isTransparent;
            }
            set
            {
                // Each assignment reruns Transparent, even when the value is unchanged.
                isTransparent = value;
                this.Transparent(); 
            }
        }

        [Category("カスタム")]
        [Description("透過する色です。")]
        [DefaultValue(typeof(Color), "White")]
        public Color TransparentColor
        {
            get
            {
                return transparentColor;
            }
            set
            {
                transparentColor = value;
                this.Transparent();
            }
        }

        private Color transparentColor = Color.White;

        #endregion

        #region コンストラクタ

        public RPictureBox()
        {
            InitializeComponent();
        }

        #endregion

        #region リサイズ・移動処理

        /// <summary>
        /// 描画画像をリサイズする
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public void DrawResizeImage(int width, int height)
        {
            if (this.Image == null)
            {
                return;
            }

            // The same size returns without doing anything, so repeated calls with the current
            // size do not shift the view.
            if (drawWidth != width || drawHeight != height)
            {
                // 前の表示倍率
                int prevDrawWidth = drawWidth;
                int prevDrawHeight = drawHeight;

                // 表示倍率を決める
                drawWidth = width;
                drawHeight = height;

                if (drawWidth <= base.Width)
                {
                    // ピクチャーの横幅より小さいサイズなので、横にスクロールしない
                    drawX = 0;
                }
                else
                {
                    // 拡大縮小で位置が移動するのを防ぐために、
                    // 現在表示中の画像の中央が、拡大縮小時に
                    // その場所に表示されているように調整する
                    int scrollWidth = prevDrawWidth - drawWidth;
                    // turnX is the distance inside the image from its left edge to the control's
                    // centre, and the offset shifts by that fraction of the size change. Example:
                    // control width 200, old width 400 at drawX -100, new width 800 gives
                    // scrollWidth -400, turnX 200 and a ratio of 0.5, so drawX becomes -300 and
                    // the image's midpoint stays at x 100, the centre.
                    int turnX = (base.Width / 2) - drawX;
                    drawX += prevDrawWidth == 0 ? 0 : (int)((float)scrollWidth * ((float)turnX / (float)prevDrawWidth));
                }

                if (drawHeight <= base.Height)
                {
                    // ピクチャーの縦幅より小さいサイズなので、縦にスクロールしない
                    drawY = 0;
                }
                else
                {
                    // 拡大縮小で位置が移動するのを防ぐために、
                    // 現在表示中の画像の中央が、拡大縮小時に
                    // その場所に表示されているように調整する
                    int scrollHeight = prevDrawHeight - drawHeight;
                    int turnY = (base.Height / 2) - drawY;
                    drawY += prevDrawHeight == 0 ? 0 : (int)((float)scrollHeight * ((float)turnY / (float)prevDrawHeight));
                }

                //移動のみの時と同様の修正を行う
                this.CorrectedPosition();
                base.Invalidate();
            }
        }

        /// <summary>
        /// 描画画像をリサイズする
        /// </summary>
        /// <param name="size"></param>
        public void DrawResizeImage(Size size)
        {
            DrawResizeImage(size.Width, size.Height);
        }

        /// <summary>
        /// 画像を左上へ移動させる
        /// </summary>
        public void ResetMovePosition()
        {
            // Skips CorrectedPosition because zero always lies within the range it allows.
            drawX = 0;
            drawY = 0;
            base.Invalidate();
        }

        /// <summary>
        /// 描画画像を移動する
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public void DrawMoveImage(int x, int y)
        {
            if (this.Image == null)
            {
                return;
            }

            // x and y are relative moves, not absolute positions.
            drawX += x;
            drawY += y;

            //ToP、LeftがPictureBoxからはみ出さないようにする
            if (drawX > 0)
            {
                drawX = 0;
            }

            if (drawY > 0)
            {
                drawY = 0;
            }

            this.CorrectedPosition();
            base.Invalidate();
        }

        /// <summary>
        /// 描画座標の位置補正
        /// </summary>
        private void CorrectedPosition()
        {
            // Example: with control width 200, image width 800 and drawX -700, a 100-pixel gap
            // would show on the right, so drawX becomes -600.
            if (drawWidth <= base.Width)
            {
                //横幅PictureBoxのが小さい時は、左へスクロールしない
                drawX = 0;
            }
            else if (drawX > 0)
            {
                //左端は突き抜けない
                drawX = 0;
            }
            else if ((drawX + drawWidth) < base.Width)
            {
                //右端は突き抜けない
                drawX = base.Width - drawWidth;
            }

            if (drawHeight <= base.Height)
            {
                //縦幅がPictureBoxのが小さい時は、上へスクロールしない
                drawY = 0;
            }
            else if (drawY > 0)
            {
                //上端は突き抜けない
                drawY = 0;
            }
            else if ((drawY + drawHeight) < base.Height)
            {
                //下端は突き抜けない
                drawY = base.Height - drawHeight;
            }
        }

        /// <summary>
        /// 移動座標をセットする
        /// </summary>
        /// <param name="point"></param>
        public void DrawMoveImage(Point point)
        {
            this.DrawMoveImage(point.X, point.Y);
        }

        #endregion

        #region マウスイベント

        private Point mousePoint;
        private bool isPictureBoxMouseDown;
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this.isPictureBoxMouseDown = true;
            // Cursor.Position is in screen coordinates; only differences between positions are
            // used, so the image follows the cursor pixel for pixel.
            this.mousePoint = Cursor.Position;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!this.isPictureBoxMouseDown)
            {
                return;
            }
            int x = Cursor.Position.X - this.mousePoint.X;
            int y = Cursor.Position.Y - this.mousePoint.Y;
            // Storing the new position on each move makes every call pass only the step since the
            // previous event.
            this.mousePoint = Cursor.Position;
            this.DrawMoveImage(x, y);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.isPictureBoxMouseDown = false;
        }

        #endregion

        /// <summary>
        /// 透過
        /// </summary>
        private void Transparent()
        {
            // The current Image is kept as the opaque version, unless it is the transparent copy,
            // and copied into a new Bitmap whose pixels of transparentColor are made transparent;
            // the copy or the kept image then becomes Image.
            if (this.Image == null || this.Image != this.bmpTransparent)
            {
                this.bkImage = this.Image;
            }

            Bitmap prevTransparent = this.bmpTransparent;
            this.bmpTransparent = null;
            if (this.bkImage != null)
            {
                this.bmpTransparent = new Bitmap(this.bkImage);
                this.bmpTransparent.MakeTransparent(this.transparentColor);
            }

            if (isTransparent)
            {
                this.Image = this.bmpTransparent;
            }
            else
            {
                this.Image = this.bkImage;
            }

            if (prevTransparent != null)
            {
                prevTransparent.Dispose();
            }
        }

        #region イベント

        /// <summary>
        /// 再描画
        /// </summary>
        /// <param name="pe"></param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // In resize-move mode the base painting is skipped, so SizeMode placement does not
            // apply.
            if (isResizeMoveDraw)
            {
                if (this.Image != null)
                {
                    pe.Graphics.DrawImage(this.Image
                        , drawX, drawY, drawWidth, drawHeight);
                }
            }
            else
            {
                base.OnPaint(pe);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (bmpTransparent != null))
            {
                bmpTransparent.Dispose();
                bmpTransparent = null;
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
