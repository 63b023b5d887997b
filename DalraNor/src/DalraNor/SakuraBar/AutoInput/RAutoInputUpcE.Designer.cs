#pragma warning disable 1591

namespace DalraNor.SakuraBar.AutoInput
{
    partial class RAutoInputUpcE
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CustomComponent.RGradientButton btnClear;
        private System.Windows.Forms.Label lblCheckDigit;
        private System.Windows.Forms.GroupBox groupBox4;
        private CustomComponent.RNumTextBox txtCopyNum;
        private System.Windows.Forms.Label label11;
        private CustomComponent.RNumTextBox txtData;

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
            this.btnClear = new global::CustomComponent.RGradientButton();
            this.lblCheckDigit = new global::System.Windows.Forms.Label();
            this.groupBox4 = new global::System.Windows.Forms.GroupBox();
            this.txtCopyNum = new global::CustomComponent.RNumTextBox();
            this.label11 = new global::System.Windows.Forms.Label();
            this.txtData = new global::CustomComponent.RNumTextBox();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClear
            // 
            this.btnClear.AutoSize = true;
            this.btnClear.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.btnClear.EndColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnClear.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnClear.Location = new global::System.Drawing.Point(187, 30);
            this.btnClear.Margin = new global::System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new global::System.Drawing.Size(46, 25);
            this.btnClear.StartColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new global::System.EventHandler(this.btnClear_Click);
            // 
            // lblCheckDigit
            // 
            this.lblCheckDigit.AutoSize = true;
            this.lblCheckDigit.Location = new global::System.Drawing.Point(73, 33);
            this.lblCheckDigit.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCheckDigit.Name = "lblCheckDigit";
            this.lblCheckDigit.Size = new global::System.Drawing.Size(13, 15);
            this.lblCheckDigit.TabIndex = 1;
            this.lblCheckDigit.Text = "9";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtCopyNum);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Location = new global::System.Drawing.Point(94, -5);
            this.groupBox4.Margin = new global::System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new global::System.Windows.Forms.Padding(4);
            this.groupBox4.Size = new global::System.Drawing.Size(85, 63);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            // 
            // txtCopyNum
            // 
            this.txtCopyNum.DataValue = 1U;
            this.txtCopyNum.DataValueString = "1";
            this.txtCopyNum.DefaultValue = 1U;
            this.txtCopyNum.ImeMode = global::System.Windows.Forms.ImeMode.Disable;
            this.txtCopyNum.Location = new global::System.Drawing.Point(9, 35);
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
            this.txtCopyNum.TabIndex = 0;
            this.txtCopyNum.Text = "1";
            this.txtCopyNum.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new global::System.Drawing.Point(7, 17);
            this.label11.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new global::System.Drawing.Size(44, 15);
            this.label11.TabIndex = 0;
            this.label11.Text = "コピー数";
            // 
            // txtData
            // 
            this.txtData.DataValue = 1234567U;
            this.txtData.DataValueString = "1234567";
            this.txtData.ImeMode = global::System.Windows.Forms.ImeMode.Disable;
            this.txtData.IsEmptyPermit = true;
            this.txtData.IsValueVerify = false;
            this.txtData.Location = new global::System.Drawing.Point(15, 30);
            this.txtData.Margin = new global::System.Windows.Forms.Padding(4);
            this.txtData.MaxLength = 7;
            this.txtData.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.txtData.Name = "txtData";
            this.txtData.NumberFormat = "0";
            this.txtData.Size = new global::System.Drawing.Size(50, 23);
            this.txtData.TabIndex = 0;
            this.txtData.Text = "1234567";
            this.txtData.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txtData.TextChanged += new global::System.EventHandler(this.txtData_TextChanged);
            // 
            // RAutoInputUpcE
            // 
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.lblCheckDigit);
            this.Controls.Add(this.groupBox4);
            this.Margin = new global::System.Windows.Forms.Padding(4);
            this.Name = "RAutoInputUpcE";
            this.Size = new global::System.Drawing.Size(266, 70);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
