namespace DalraNor.SakuraBar.BarcodeInput
{
    partial class RBarcodeInputCode39
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtData = new CustomComponent.RTextBox();
            this.btnClear = new CustomComponent.RGradientButton();
            this.lblCheckDigit = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 33);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(256, 15);
            this.label1.TabIndex = 19;
            this.label1.Text = "スタートストップコードを除いたデータを入力してください。";
            // 
            // txtData
            // 
            this.txtData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtData.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtData.Location = new System.Drawing.Point(15, 6);
            this.txtData.Margin = new System.Windows.Forms.Padding(4);
            this.txtData.MaxLength = 200;
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(560, 23);
            this.txtData.TabIndex = 18;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnClear.AutoSize = true;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnClear.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnClear.Location = new System.Drawing.Point(601, 6);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(46, 25);
            this.btnClear.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnClear.TabIndex = 17;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblCheckDigit
            // 
            this.lblCheckDigit.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCheckDigit.AutoSize = true;
            this.lblCheckDigit.Location = new System.Drawing.Point(582, 10);
            this.lblCheckDigit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCheckDigit.Name = "lblCheckDigit";
            this.lblCheckDigit.Size = new System.Drawing.Size(13, 15);
            this.lblCheckDigit.TabIndex = 20;
            this.lblCheckDigit.Text = "9";
            // 
            // RBarcodeInputCode39
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblCheckDigit);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.btnClear);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RBarcodeInputCode39";
            this.Size = new System.Drawing.Size(651, 64);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private CustomComponent.RTextBox txtData;
        private CustomComponent.RGradientButton btnClear;
        private System.Windows.Forms.Label lblCheckDigit;
    }
}
