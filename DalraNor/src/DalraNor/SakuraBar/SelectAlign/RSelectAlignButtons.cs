/*
 * Lets the user pick one of nine content alignments from a three-by-three grid of gradient
 * buttons, and keeps that pick only in the buttons' colours. The constructor stores each button's
 * ContentAlignment in its Tag. A click passes that Tag to SetAllAlignButtonColor, which uses
 * SetAlignButtonColor to paint the matching button active and every other one inactive.
 * GetActiveAlign later recovers the choice by looking for the button whose StartColor equals the
 * active colour, so painting and reading must keep using the same colour constants. Init resets
 * the selection to top-left.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.SelectAlign
{
    /// <summary>
    /// 配置ボタンのユーザーコントロール
    /// </summary>
    public class RSelectAlignButtons : UserControl
    {
        /// <summary>
        /// 配置ボタンアクティブ時の背景色
        /// </summary>
        private static Color ALIGN_ACTIVE_COLOR = Color.FromArgb(255, 255, 192); // 薄い黄色

        /// <summary>
        /// 配置ボタン非アクティブ時の背景色
        /// </summary>
        private static Color ALIGN_DEACTIVE_COLOR = Color.FromArgb(232, 232, 232); // 薄いグレー

        /// <summary>
        /// 高さ
        /// </summary>
        public int GetHeight { get => this.grpAlign.Height; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RSelectAlignButtons()
        {
            // InitializeComponentは、コンポーネント初期化デザイナーから生成された
            // メソッドです。
            InitializeComponent();

            // The Tags must be set after InitializeComponent has created the buttons and before
            // any click or SetAllAlignButtonColor call, because both cast Tag to ContentAlignment
            // and unboxing a null Tag throws.
            this.btnAlignLeftTop.Tag = ContentAlignment.TopLeft;
            this.btnAlignLeftMiddle.Tag = ContentAlignment.MiddleLeft;
            this.btnAlignLeftBottom.Tag = ContentAlignment.BottomLeft;

            this.btnAlignCenterTop.Tag = ContentAlignment.TopCenter;
            this.btnAlignCenterMiddle.Tag = ContentAlignment.MiddleCenter;
            this.btnAlignCenterBottom.Tag = ContentAlignment.BottomCenter;

            this.btnAlignRightTop.Tag = ContentAlignment.TopRight;
            this.btnAlignRightMiddle.Tag = ContentAlignment.MiddleRight;
            this.btnAlignRightBottom.Tag = ContentAlignment.BottomRight;
        }

        /// <summary>
        /// 配置ボタン - クリック：クリックしたボタンをアクティブにし、他の配置ボタン全てのアクティブを解除
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントのデータ</param>
        private void btnAlign_Click(object sender, EventArgs e)
        {
            // All nine buttons share this handler, so the sender's Tag alone decides which
            // alignment becomes active.
            SetAllAlignButtonColor((ContentAlignment)((CustomComponent.RGradientButton)sender).Tag);
        }

        /// <summary>
        /// 指定した配置ボタンに色を設定
        /// </summary>
        /// <param name="b">配置ボタン</param>
        /// <param name="ca1">配置の種類その1</param>
        /// <param name="ca2">配置の種類その2</param>
        private void SetAlignButtonColor(CustomComponent.RGradientButton b, ContentAlignment ca1, ContentAlignment ca2)
        {
            // A button is active only when its own Tag equals the requested alignment. The text
            // stays black either way, and StartColor and EndColor get the same colour, so the fill
            // is flat rather than a gradient.
            if (ca1 == ca2)
            {
                // 配置の種類が一致した場合
                b.StartColor = ALIGN_ACTIVE_COLOR;
                b.EndColor = ALIGN_ACTIVE_COLOR;
                b.ForeColor = Color.Black;
            }
            else
            {
                // 配置の種類が一致しなかった場合
                b.StartColor = ALIGN_DEACTIVE_COLOR;
                b.EndColor = ALIGN_DEACTIVE_COLOR;
                b.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void Init()
        {
            // The designer already paints the top-left button in the active colour. The other
            // eight keep their designer colours, which match neither constant, until this first
            // repaint.
            SetAllAlignButtonColor(ContentAlignment.TopLeft);
        }

        /// <summary>
        /// 配置の背景色を変更する
        /// </summary>
        /// <param name="ca">配置</param>
        public void SetAllAlignButtonColor(ContentAlignment ca)
        {
            // 指定した配置のボタンのみアクティブにし、他のボタンのアクティブを解除
            SetAlignButtonColor(this.btnAlignLeftTop, ca, (ContentAlignment)this.btnAlignLeftTop.Tag);
            // Each button is compared on its own, so a value that matches none of the nine Tags,
            // such as a combined flag value, leaves every button inactive.
            SetAlignButtonColor(this.btnAlignLeftMiddle, ca, (ContentAlignment)this.btnAlignLeftMiddle.Tag);
            SetAlignButtonColor(this.btnAlignLeftBottom, ca, (ContentAlignment)this.btnAlignLeftBottom.Tag);

            SetAlignButtonColor(this.btnAlignCenterTop, ca, (ContentAlignment)this.btnAlignCenterTop.Tag);
            SetAlignButtonColor(this.btnAlignCenterMiddle, ca, (ContentAlignment)this.btnAlignCenterMiddle.Tag);
            SetAlignButtonColor(this.btnAlignCenterBottom, ca, (ContentAlignment)this.btnAlignCenterBottom.Tag);

            SetAlignButtonColor(this.btnAlignRightTop, ca, (ContentAlignment)this.btnAlignRightTop.Tag);
            SetAlignButtonColor(this.btnAlignRightMiddle, ca, (ContentAlignment)this.btnAlignRightMiddle.Tag);
            SetAlignButtonColor(this.btnAlignRightBottom, ca, (ContentAlignment)this.btnAlignRightBottom.Tag);
        }

        /// <summary>
        /// 現在アクティブになっている配置を取得
        /// </summary>
        /// <returns>現在アクティブになっている配置</returns>
        public ContentAlignment GetActiveAlign()
        {
            // アクティブ色のボタンを探す
            if (this.btnAlignLeftTop.StartColor == ALIGN_ACTIVE_COLOR) return (ContentAlignment)this.btnAlignLeftTop.Tag;
            // The scan stops at the first button painted active. After SetAllAlignButtonColor at
            // most one button qualifies, so the order of these checks matters only when colours
            // were set by other means.
            if (this.btnAlignLeftMiddle.StartColor == ALIGN_ACTIVE_COLOR) return (ContentAlignment)this.btnAlignLeftMiddle.Tag;
            if (this.btnAlignLeftBottom.StartColor == ALIGN_ACTIVE_COLOR) return (ContentAlignment)this.btnAlignLeftBottom.Tag;

            if (this.btnAlignCenterTop.StartColor == ALIGN_ACTIVE_COLOR) return (ContentAlignment)this.btnAlignCenterTop.Tag;
            if (this.btnAlignCenterMiddle.StartColor == ALIGN_ACTIVE_COLOR) return (ContentAlignment)this.btnAlignCenterMiddle.Tag;
            if (this.btnAlignCenterBottom.StartColor == ALIGN_ACTIVE_COLOR) return (ContentAlignment)this.btnAlignCenterBottom.Tag;

            if (this.btnAlignRightTop.StartColor == ALIGN_ACTIVE_COLOR) return (ContentAlignment)this.btnAlignRightTop.Tag;
            if (this.btnAlignRightMiddle.StartColor == ALIGN_ACTIVE_COLOR) return (ContentAlignment)this.btnAlignRightMiddle.Tag;
            if (this.btnAlignRightBottom.StartColor == ALIGN_ACTIVE_COLOR) return (ContentAlignment)this.btnAlignRightBottom.Tag;

            // Reached when no button carries the active colour, for instance after
            // SetAllAlignButtonColor was given a value outside the nine. The result then reads as
            // top-left even though nothing is highlighted.
            return ContentAlignment.TopLeft;
        }

        #region Visual Studio によって生成されたコード
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose also disposes the group box and the buttons inside it, since they are
            // child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAlign = new System.Windows.Forms.GroupBox();
            this.btnAlignRightBottom = new CustomComponent.RGradientButton();
            this.btnAlignRightMiddle = new CustomComponent.RGradientButton();
            this.btnAlignCenterBottom = new CustomComponent.RGradientButton();
            this.btnAlignCenterMiddle = new CustomComponent.RGradientButton();
            this.btnAlignLeftBottom = new CustomComponent.RGradientButton();
            this.btnAlignLeftMiddle = new CustomComponent.RGradientButton();
            this.btnAlignRightTop = new CustomComponent.RGradientButton();
            this.btnAlignCenterTop = new CustomComponent.RGradientButton();
            this.btnAlignLeftTop = new CustomComponent.RGradientButton();
            this.grpAlign.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAlign
            // 
            this.grpAlign.Controls.Add(this.btnAlignRightBottom);
            this.grpAlign.Controls.Add(this.btnAlignRightMiddle);
            this.grpAlign.Controls.Add(this.btnAlignCenterBottom);
            this.grpAlign.Controls.Add(this.btnAlignCenterMiddle);
            this.grpAlign.Controls.Add(this.btnAlignLeftBottom);
            this.grpAlign.Controls.Add(this.btnAlignLeftMiddle);
            this.grpAlign.Controls.Add(this.btnAlignRightTop);
            this.grpAlign.Controls.Add(this.btnAlignCenterTop);
            this.grpAlign.Controls.Add(this.btnAlignLeftTop);
            this.grpAlign.Location = new System.Drawing.Point(0, 0);
            this.grpAlign.Margin = new System.Windows.Forms.Padding(4);
            this.grpAlign.Name = "grpAlign";
            this.grpAlign.Padding = new System.Windows.Forms.Padding(4);
            this.grpAlign.Size = new System.Drawing.Size(155, 109);
            this.grpAlign.TabIndex = 4;
            this.grpAlign.TabStop = false;
            this.grpAlign.Text = "配置";
            // 
            // btnAlignRightBottom
            // 
            this.btnAlignRightBottom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAlignRightBottom.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnAlignRightBottom.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnAlignRightBottom.Location = new System.Drawing.Point(103, 78);
            this.btnAlignRightBottom.Margin = new System.Windows.Forms.Padding(4);
            this.btnAlignRightBottom.Name = "btnAlignRightBottom";
            this.btnAlignRightBottom.Size = new System.Drawing.Size(45, 25);
            this.btnAlignRightBottom.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnAlignRightBottom.TabIndex = 8;
            this.btnAlignRightBottom.Text = "右下";
            this.btnAlignRightBottom.UseVisualStyleBackColor = true;
            this.btnAlignRightBottom.Click += new System.EventHandler(this.btnAlign_Click);
            // 
            // btnAlignRightMiddle
            // 
            this.btnAlignRightMiddle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAlignRightMiddle.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnAlignRightMiddle.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnAlignRightMiddle.Location = new System.Drawing.Point(103, 50);
            this.btnAlignRightMiddle.Margin = new System.Windows.Forms.Padding(4);
            this.btnAlignRightMiddle.Name = "btnAlignRightMiddle";
            this.btnAlignRightMiddle.Size = new System.Drawing.Size(45, 25);
            this.btnAlignRightMiddle.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnAlignRightMiddle.TabIndex = 5;
            this.btnAlignRightMiddle.Text = "右中";
            this.btnAlignRightMiddle.UseVisualStyleBackColor = true;
            this.btnAlignRightMiddle.Click += new System.EventHandler(this.btnAlign_Click);
            // 
            // btnAlignCenterBottom
            // 
            this.btnAlignCenterBottom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAlignCenterBottom.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnAlignCenterBottom.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnAlignCenterBottom.Location = new System.Drawing.Point(55, 78);
            this.btnAlignCenterBottom.Margin = new System.Windows.Forms.Padding(4);
            this.btnAlignCenterBottom.Name = "btnAlignCenterBottom";
            this.btnAlignCenterBottom.Size = new System.Drawing.Size(45, 25);
            this.btnAlignCenterBottom.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnAlignCenterBottom.TabIndex = 7;
            this.btnAlignCenterBottom.Text = "中下";
            this.btnAlignCenterBottom.UseVisualStyleBackColor = true;
            this.btnAlignCenterBottom.Click += new System.EventHandler(this.btnAlign_Click);
            // 
            // btnAlignCenterMiddle
            // 
            this.btnAlignCenterMiddle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAlignCenterMiddle.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnAlignCenterMiddle.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnAlignCenterMiddle.Location = new System.Drawing.Point(55, 50);
            this.btnAlignCenterMiddle.Margin = new System.Windows.Forms.Padding(4);
            this.btnAlignCenterMiddle.Name = "btnAlignCenterMiddle";
            this.btnAlignCenterMiddle.Size = new System.Drawing.Size(45, 25);
            this.btnAlignCenterMiddle.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnAlignCenterMiddle.TabIndex = 4;
            this.btnAlignCenterMiddle.Text = "中央";
            this.btnAlignCenterMiddle.UseVisualStyleBackColor = true;
            this.btnAlignCenterMiddle.Click += new System.EventHandler(this.btnAlign_Click);
            // 
            // btnAlignLeftBottom
            // 
            this.btnAlignLeftBottom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAlignLeftBottom.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnAlignLeftBottom.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnAlignLeftBottom.Location = new System.Drawing.Point(7, 78);
            this.btnAlignLeftBottom.Margin = new System.Windows.Forms.Padding(4);
            this.btnAlignLeftBottom.Name = "btnAlignLeftBottom";
            this.btnAlignLeftBottom.Size = new System.Drawing.Size(45, 25);
            this.btnAlignLeftBottom.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnAlignLeftBottom.TabIndex = 6;
            this.btnAlignLeftBottom.Text = "左下";
            this.btnAlignLeftBottom.UseVisualStyleBackColor = true;
            this.btnAlignLeftBottom.Click += new System.EventHandler(this.btnAlign_Click);
            // 
            // btnAlignLeftMiddle
            // 
            this.btnAlignLeftMiddle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAlignLeftMiddle.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnAlignLeftMiddle.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnAlignLeftMiddle.Location = new System.Drawing.Point(7, 50);
            this.btnAlignLeftMiddle.Margin = new System.Windows.Forms.Padding(4);
            this.btnAlignLeftMiddle.Name = "btnAlignLeftMiddle";
            this.btnAlignLeftMiddle.Size = new System.Drawing.Size(45, 25);
            this.btnAlignLeftMiddle.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnAlignLeftMiddle.TabIndex = 3;
            this.btnAlignLeftMiddle.Text = "左中";
            this.btnAlignLeftMiddle.UseVisualStyleBackColor = true;
            this.btnAlignLeftMiddle.Click += new System.EventHandler(this.btnAlign_Click);
            // 
            // btnAlignRightTop
            // 
            this.btnAlignRightTop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAlignRightTop.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnAlignRightTop.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnAlignRightTop.Location = new System.Drawing.Point(103, 22);
            this.btnAlignRightTop.Margin = new System.Windows.Forms.Padding(4);
            this.btnAlignRightTop.Name = "btnAlignRightTop";
            this.btnAlignRightTop.Size = new System.Drawing.Size(45, 25);
            this.btnAlignRightTop.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnAlignRightTop.TabIndex = 2;
            this.btnAlignRightTop.Text = "右上";
            this.btnAlignRightTop.UseVisualStyleBackColor = true;
            this.btnAlignRightTop.Click += new System.EventHandler(this.btnAlign_Click);
            // 
            // btnAlignCenterTop
            // 
            this.btnAlignCenterTop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAlignCenterTop.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnAlignCenterTop.EndDisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnAlignCenterTop.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnAlignCenterTop.Location = new System.Drawing.Point(55, 22);
            this.btnAlignCenterTop.Margin = new System.Windows.Forms.Padding(4);
            this.btnAlignCenterTop.Name = "btnAlignCenterTop";
            this.btnAlignCenterTop.Size = new System.Drawing.Size(45, 25);
            this.btnAlignCenterTop.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnAlignCenterTop.TabIndex = 1;
            this.btnAlignCenterTop.Text = "中上";
            this.btnAlignCenterTop.UseVisualStyleBackColor = true;
            this.btnAlignCenterTop.Click += new System.EventHandler(this.btnAlign_Click);
            // 
            // btnAlignLeftTop
            // 
            this.btnAlignLeftTop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAlignLeftTop.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAlignLeftTop.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnAlignLeftTop.Location = new System.Drawing.Point(7, 22);
            this.btnAlignLeftTop.Margin = new System.Windows.Forms.Padding(4);
            this.btnAlignLeftTop.Name = "btnAlignLeftTop";
            this.btnAlignLeftTop.Size = new System.Drawing.Size(45, 25);
            this.btnAlignLeftTop.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAlignLeftTop.TabIndex = 0;
            this.btnAlignLeftTop.Text = "左上";
            this.btnAlignLeftTop.UseVisualStyleBackColor = true;
            this.btnAlignLeftTop.Click += new System.EventHandler(this.btnAlign_Click);
            // 
            // RSelectAlignButtons
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grpAlign);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RSelectAlignButtons";
            this.Size = new System.Drawing.Size(155, 123);
            this.grpAlign.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Visual Studio によって生成されたコード

        private System.ComponentModel.IContainer components;      // コンポーネント
        private GroupBox grpAlign;                                // グルーブボックス
        /// <summary>
        /// The nine buttons sit in grpAlign at x 7, 55 and 103 and y 22, 50 and 78, each 45 by 25,
        /// so neighbours are 48 pixels apart across and 28 pixels apart down.
        /// </summary>
        private CustomComponent.RGradientButton btnAlignRightBottom;   // 右下ボタン
        private CustomComponent.RGradientButton btnAlignRightMiddle;   // 右中ボタン
        private CustomComponent.RGradientButton btnAlignCenterBottom;   // 中下ボタン
        private CustomComponent.RGradientButton btnAlignCenterMiddle;   // 中央ボタン
        private CustomComponent.RGradientButton btnAlignLeftBottom;   // 左下ボタン
        private CustomComponent.RGradientButton btnAlignLeftMiddle;   // 左中ボタン
        private CustomComponent.RGradientButton btnAlignRightTop;      // 右上ボタン
        private CustomComponent.RGradientButton btnAlignCenterTop;     // 中上ボタン
        private CustomComponent.RGradientButton btnAlignLeftTop;     // 左上ボタン
    }
}
