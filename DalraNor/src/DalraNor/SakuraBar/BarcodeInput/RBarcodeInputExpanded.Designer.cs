namespace DalraNor.SakuraBar.BarcodeInput
{
    partial class RBarcodeInputExpanded
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を、破棄しない場合は false を返します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            label9 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            txtData = new CustomComponent.RTextBox();
            btnInsertDollar = new CustomComponent.RGradientButton();
            btnInsertSep = new CustomComponent.RGradientButton();
            btnInsertFnc1 = new CustomComponent.RGradientButton();
            btnClear2 = new CustomComponent.RGradientButton();
            txtData2 = new CustomComponent.RTextBox();
            btnClear = new CustomComponent.RGradientButton();
            SuspendLayout();
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(79, 94);
            label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(100, 15);
            label9.TabIndex = 9;
            label9.Text = "Compositeについて";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(187, 109);
            label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(167, 15);
            label4.TabIndex = 11;
            label4.Text = "含めるには [ ] で入力してください。";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(187, 94);
            label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(321, 15);
            label3.TabIndex = 10;
            label3.Text = "括弧 () は可視文字に表示されますが、バーコードには含まれません。";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(4, 37);
            label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(63, 15);
            label2.TabIndex = 3;
            label2.Text = "Composite";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(24, 10);
            label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(43, 15);
            label1.TabIndex = 0;
            label1.Text = "一次元";
            // 
            // txtData
            // 
            txtData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtData.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtData.Location = new System.Drawing.Point(79, 6);
            txtData.Margin = new System.Windows.Forms.Padding(4);
            txtData.MaxLength = 1000;
            txtData.Name = "txtData";
            txtData.Size = new System.Drawing.Size(717, 23);
            txtData.TabIndex = 1;
            // 
            // btnInsertDollar
            // 
            btnInsertDollar.Cursor = System.Windows.Forms.Cursors.Hand;
            btnInsertDollar.EndColor = System.Drawing.Color.FromArgb(216, 255, 216);
            btnInsertDollar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnInsertDollar.Location = new System.Drawing.Point(360, 65);
            btnInsertDollar.Margin = new System.Windows.Forms.Padding(4);
            btnInsertDollar.Name = "btnInsertDollar";
            btnInsertDollar.Size = new System.Drawing.Size(156, 25);
            btnInsertDollar.StartColor = System.Drawing.Color.FromArgb(216, 255, 216);
            btnInsertDollar.TabIndex = 8;
            btnInsertDollar.Text = "可視文字の改行[ $ ]挿入";
            btnInsertDollar.UseVisualStyleBackColor = true;
            btnInsertDollar.Click += btnInsertDollar_Click;
            // 
            // btnInsertSep
            // 
            btnInsertSep.Cursor = System.Windows.Forms.Cursors.Hand;
            btnInsertSep.EndColor = System.Drawing.Color.FromArgb(216, 255, 216);
            btnInsertSep.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnInsertSep.Location = new System.Drawing.Point(194, 65);
            btnInsertSep.Margin = new System.Windows.Forms.Padding(4);
            btnInsertSep.Name = "btnInsertSep";
            btnInsertSep.Size = new System.Drawing.Size(158, 25);
            btnInsertSep.StartColor = System.Drawing.Color.FromArgb(216, 255, 216);
            btnInsertSep.TabIndex = 7;
            btnInsertSep.Text = "シンボルセパレータ[ ^ ]挿入";
            btnInsertSep.UseVisualStyleBackColor = true;
            btnInsertSep.Click += btnInsertSep_Click;
            // 
            // btnInsertFnc1
            // 
            btnInsertFnc1.Cursor = System.Windows.Forms.Cursors.Hand;
            btnInsertFnc1.EndColor = System.Drawing.Color.FromArgb(216, 255, 216);
            btnInsertFnc1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnInsertFnc1.Location = new System.Drawing.Point(79, 65);
            btnInsertFnc1.Margin = new System.Windows.Forms.Padding(4);
            btnInsertFnc1.Name = "btnInsertFnc1";
            btnInsertFnc1.Size = new System.Drawing.Size(107, 25);
            btnInsertFnc1.StartColor = System.Drawing.Color.FromArgb(216, 255, 216);
            btnInsertFnc1.TabIndex = 6;
            btnInsertFnc1.Text = "FNC1[ # ]挿入";
            btnInsertFnc1.UseVisualStyleBackColor = true;
            btnInsertFnc1.Click += btnInsertFnc1_Click;
            // 
            // btnClear2
            // 
            btnClear2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnClear2.AutoSize = true;
            btnClear2.Cursor = System.Windows.Forms.Cursors.Hand;
            btnClear2.EndColor = System.Drawing.Color.FromArgb(216, 255, 216);
            btnClear2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnClear2.Location = new System.Drawing.Point(804, 34);
            btnClear2.Margin = new System.Windows.Forms.Padding(4);
            btnClear2.Name = "btnClear2";
            btnClear2.Size = new System.Drawing.Size(46, 25);
            btnClear2.StartColor = System.Drawing.Color.FromArgb(216, 255, 216);
            btnClear2.TabIndex = 5;
            btnClear2.Text = "クリア";
            btnClear2.UseVisualStyleBackColor = true;
            btnClear2.Click += btnClear2_Click;
            // 
            // txtData2
            // 
            txtData2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtData2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtData2.Location = new System.Drawing.Point(79, 34);
            txtData2.Margin = new System.Windows.Forms.Padding(4);
            txtData2.MaxLength = 1000;
            txtData2.Name = "txtData2";
            txtData2.Size = new System.Drawing.Size(717, 23);
            txtData2.TabIndex = 4;
            // 
            // btnClear
            // 
            btnClear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnClear.AutoSize = true;
            btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            btnClear.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
            btnClear.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnClear.Location = new System.Drawing.Point(804, 6);
            btnClear.Margin = new System.Windows.Forms.Padding(4);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(46, 25);
            btnClear.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
            btnClear.TabIndex = 2;
            btnClear.Text = "クリア";
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += btnClear_Click;
            // 
            // RBarcodeInputExpanded
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(txtData);
            Controls.Add(label9);
            Controls.Add(btnInsertDollar);
            Controls.Add(btnInsertSep);
            Controls.Add(btnInsertFnc1);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(btnClear2);
            Controls.Add(label2);
            Controls.Add(txtData2);
            Controls.Add(label1);
            Controls.Add(btnClear);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "RBarcodeInputExpanded";
            Size = new System.Drawing.Size(861, 138);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label9;
        private CustomComponent.RGradientButton btnInsertDollar;
        private CustomComponent.RGradientButton btnInsertSep;
        private CustomComponent.RGradientButton btnInsertFnc1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private CustomComponent.RGradientButton btnClear2;
        private System.Windows.Forms.Label label2;
        private CustomComponent.RTextBox txtData2;
        private System.Windows.Forms.Label label1;
        private CustomComponent.RGradientButton btnClear;
        private CustomComponent.RTextBox txtData;
    }
}
