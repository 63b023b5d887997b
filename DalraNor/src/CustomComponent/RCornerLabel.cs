/*
 * Label whose window is clipped to a rounded rectangle. Each paint builds a path of four corner
 * arcs from the current size and CornerR, makes it the control's region, and then draws the text
 * normally. Setting CornerR repaints right away.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace CustomComponent
{
    /// <summary>
    /// コントロールの説明を入力
    /// </summary>
    public class RCornerLabel : Label
    {
        private const string version = "1.00";

        public string Version
        {
            get { return version; }
        }

        //----------
        // 角の丸さ
        //----------
        private int cornerR = 10;
        /// <summary>
        /// The field holds the diameter, twice the radius shown here: setting 5 stores 10 and
        /// reading returns 5, and the default field value 10 reads back as 5. Zero or a negative
        /// value throws ArgumentException and leaves the field unchanged.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        [Description("角の丸さを指定します。（半径）")]
        public int CornerR
        {
            get { return Convert.ToInt32(this.cornerR / 2); }
            set
            {
                if (value > 0)
                {
                    this.cornerR = value * 2;
                }
                else
                {
                    throw new ArgumentException("0 以上の値を入れてください。", "Corner R");
                }
                Refresh();//再描画
            }
        }

        /// <summary>
        /// 描画
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            using (GraphicsPath p = new GraphicsPath())
            {
                // w and h are the left and top of the right and bottom corner boxes; with a 100 by
                // 30 label and cornerR 10 they are 90 and 20.
                int w = this.Width - this.cornerR;
                int h = this.Height - this.cornerR;

                // Each arc is a quarter circle in a cornerR-sized square, going clockwise from the
                // top-left corner; the path joins consecutive arcs with straight edges.
                p.AddArc(0, 0, this.cornerR, this.cornerR, 180.0F, 90.0F);
                p.AddArc(w, 0, this.cornerR, this.cornerR, 270.0F, 90.0F);
                p.AddArc(w, h, this.cornerR, this.cornerR, 0.0F, 90.0F);
                p.AddArc(0, h, this.cornerR, this.cornerR, 90.0F, 90.0F);
                
                // Closing the figure adds the left edge back to the first arc.
                p.CloseFigure();
                // The region is rebuilt on every paint, so the clipping follows changes to the
                // size and to CornerR.
                base.Region = new Region(p);
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RCornerLabel()
        {
            InitializeComponent();
        }

        #region リソースの後始末

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region コンポーネント デザイナで生成されたコード

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
