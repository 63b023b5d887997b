namespace DalraNor.SakuraBar.BarcodeInput
{
    partial class RBarcodeYuBar
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private CustomComponent.RNumTextBox txtPostNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private CustomComponent.RTextBox txtAddress2;
        private CustomComponent.RGradientButton btnClear;

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            btnClear = new CustomComponent.RGradientButton();
            txtAddress2 = new CustomComponent.RTextBox();
            txtPostNo = new CustomComponent.RNumTextBox();
            base.SuspendLayout();
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(15, 16);
            label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(55, 15);
            label1.TabIndex = 0;
            label1.Text = "郵便番号";
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(78, 16);
            label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(37, 15);
            label2.TabIndex = 2;
            label2.Text = "住所2";
            //
            // btnClear
            //
            btnClear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnClear.AutoSize = true;
            btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            btnClear.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            btnClear.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnClear.Location = new System.Drawing.Point(812, 66);
            btnClear.Margin = new System.Windows.Forms.Padding(4);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(46, 25);
            btnClear.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            btnClear.TabIndex = 4;
            btnClear.Text = "クリア";
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += new System.EventHandler(this.btnClear_Click);
            //
            // txtAddress2
            //
            txtAddress2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtAddress2.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            txtAddress2.Location = new System.Drawing.Point(76, 35);
            txtAddress2.Margin = new System.Windows.Forms.Padding(4);
            txtAddress2.Name = "txtAddress2";
            txtAddress2.Size = new System.Drawing.Size(781, 23);
            txtAddress2.TabIndex = 3;
            //
            // txtPostNo
            //
            txtPostNo.DataValue = new decimal(new int[] { 1234567, 0, 0, 0});
            txtPostNo.DataValueString = "1234567";
            txtPostNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtPostNo.IsEmptyPermit = true;
            txtPostNo.IsValueVerify = false;
            txtPostNo.Location = new System.Drawing.Point(15, 35);
            txtPostNo.Margin = new System.Windows.Forms.Padding(4);
            txtPostNo.MaxLength = 7;
            txtPostNo.MaxValue = new decimal(new int[] { 9999999, 0, 0, 0});
            txtPostNo.Name = "txtPostNo";
            txtPostNo.NumberFormat = "##0";
            txtPostNo.Size = new System.Drawing.Size(53, 23);
            txtPostNo.TabIndex = 1;
            txtPostNo.Text = "1234567";
            txtPostNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // RBarcodeYuBar
            //
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(btnClear);
            Controls.Add(txtAddress2);
            Controls.Add(label2);
            Controls.Add(txtPostNo);
            Controls.Add(label1);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "RBarcodeYuBar";
            Size = new System.Drawing.Size(861, 121);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        #endregion
    }
}
