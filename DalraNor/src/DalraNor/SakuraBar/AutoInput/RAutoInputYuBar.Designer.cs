#pragma warning disable 1591

namespace DalraNor.SakuraBar.AutoInput
{
    partial class RAutoInputYuBar
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CustomComponent.RTextBox txtAddress2;
        private System.Windows.Forms.GroupBox groupBox4;
        private CustomComponent.RNumTextBox txtCopyNum;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label2;
        private CustomComponent.RGradientButton btnClear;
        private CustomComponent.RNumTextBox txtPostNo;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.groupBox4 = new global::System.Windows.Forms.GroupBox();
            this.txtCopyNum = new global::CustomComponent.RNumTextBox();
            this.label11 = new global::System.Windows.Forms.Label();
            this.label2 = new global::System.Windows.Forms.Label();
            this.label1 = new global::System.Windows.Forms.Label();
            this.txtAddress2 = new global::CustomComponent.RTextBox();
            this.btnClear = new global::CustomComponent.RGradientButton();
            this.txtPostNo = new global::CustomComponent.RNumTextBox();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.txtCopyNum);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Location = new global::System.Drawing.Point(554, 4);
            this.groupBox4.Margin = new global::System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new global::System.Windows.Forms.Padding(4);
            this.groupBox4.Size = new global::System.Drawing.Size(90, 65);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            // 
            // txtCopyNum
            // 
            this.txtCopyNum.DataValue = 1U;
            this.txtCopyNum.DataValueString = "1";
            this.txtCopyNum.DefaultValue = 1U;
            this.txtCopyNum.ImeMode = global::System.Windows.Forms.ImeMode.Disable;
            this.txtCopyNum.Location = new global::System.Drawing.Point(13, 31);
            this.txtCopyNum.Margin = new global::System.Windows.Forms.Padding(4);
            this.txtCopyNum.MaxLength = 2;
            this.txtCopyNum.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.txtCopyNum.MinValue = 1U;
            this.txtCopyNum.Name = "txtCopyNum";
            this.txtCopyNum.NumberFormat = "##0";
            this.txtCopyNum.Size = new global::System.Drawing.Size(68, 23);
            this.txtCopyNum.TabIndex = 1;
            this.txtCopyNum.Text = "1";
            this.txtCopyNum.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new global::System.Drawing.Point(10, 14);
            this.label11.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new global::System.Drawing.Size(44, 15);
            this.label11.TabIndex = 0;
            this.label11.Text = "コピー数";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new global::System.Drawing.Point(80, 16);
            this.label2.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(37, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "住所2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(17, 16);
            this.label1.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(55, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "郵便番号";
            // 
            // txtAddress2
            // 
            this.txtAddress2.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddress2.ImeMode = global::System.Windows.Forms.ImeMode.Hiragana;
            this.txtAddress2.Location = new global::System.Drawing.Point(80, 35);
            this.txtAddress2.Margin = new global::System.Windows.Forms.Padding(4);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new global::System.Drawing.Size(466, 23);
            this.txtAddress2.TabIndex = 3;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.AutoSize = true;
            this.btnClear.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.btnClear.EndColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnClear.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnClear.Location = new global::System.Drawing.Point(651, 31);
            this.btnClear.Margin = new global::System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new global::System.Drawing.Size(46, 29);
            this.btnClear.StartColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new global::System.EventHandler(this.btnClear_Click);
            // 
            // txtPostNo
            // 
            this.txtPostNo.DataValue = 1234567U;
            this.txtPostNo.DataValueString = "1234567";
            this.txtPostNo.ImeMode = global::System.Windows.Forms.ImeMode.Disable;
            this.txtPostNo.IsEmptyPermit = true;
            this.txtPostNo.IsValueVerify = false;
            this.txtPostNo.Location = new global::System.Drawing.Point(17, 35);
            this.txtPostNo.Margin = new global::System.Windows.Forms.Padding(4);
            this.txtPostNo.MaxLength = 7;
            this.txtPostNo.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.txtPostNo.Name = "txtPostNo";
            this.txtPostNo.NumberFormat = "##0";
            this.txtPostNo.Size = new global::System.Drawing.Size(55, 23);
            this.txtPostNo.TabIndex = 1;
            this.txtPostNo.Text = "1234567";
            this.txtPostNo.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // RAutoInputYuBar
            // 
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.txtPostNo);
            this.Controls.Add(this.label1);
            this.Margin = new global::System.Windows.Forms.Padding(4);
            this.Name = "RAutoInputYuBar";
            this.Size = new global::System.Drawing.Size(699, 76);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
