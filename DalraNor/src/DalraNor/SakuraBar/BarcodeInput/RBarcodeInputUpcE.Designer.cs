namespace DalraNor.SakuraBar.BarcodeInput
{
    partial class RBarcodeInputUpcE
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

        private System.Windows.Forms.Label lblCheckDigit;
        private CustomComponent.RGradientButton btnClear;
        private CustomComponent.RNumTextBox txtData;

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            lblCheckDigit = new System.Windows.Forms.Label();
            btnClear = new CustomComponent.RGradientButton();
            txtData = new CustomComponent.RNumTextBox();
            base.SuspendLayout();
            //
            // lblCheckDigit
            //
            lblCheckDigit.AutoSize = true;
            lblCheckDigit.Location = new System.Drawing.Point(74, 9);
            lblCheckDigit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblCheckDigit.Name = "lblCheckDigit";
            lblCheckDigit.Size = new System.Drawing.Size(13, 15);
            lblCheckDigit.TabIndex = 1;
            lblCheckDigit.Text = "9";
            //
            // btnClear
            //
            btnClear.AutoSize = true;
            btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            btnClear.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
            btnClear.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnClear.Location = new System.Drawing.Point(95, 6);
            btnClear.Margin = new System.Windows.Forms.Padding(4);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(46, 25);
            btnClear.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
            btnClear.TabIndex = 2;
            btnClear.Text = "クリア";
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += new System.EventHandler(this.btnClear_Click);
            //
            // txtData
            //
            txtData.DataValue = new decimal(new int[] { 1234567, 0, 0, 0});
            txtData.DataValueString = "1234567";
            txtData.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtData.IsEmptyPermit = true;
            txtData.IsValueVerify = false;
            txtData.Location = new System.Drawing.Point(15, 6);
            txtData.Margin = new System.Windows.Forms.Padding(4);
            txtData.MaxLength = 7;
            txtData.MaxValue = new decimal(new int[] { 9999999, 0, 0, 0});
            txtData.Name = "txtData";
            txtData.NumberFormat = "0";
            txtData.Size = new System.Drawing.Size(51, 23);
            txtData.TabIndex = 0;
            txtData.Text = "1234567";
            txtData.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            //
            // RBarcodeInputUpcE
            //
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(txtData);
            Controls.Add(lblCheckDigit);
            Controls.Add(btnClear);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "RBarcodeInputUpcE";
            Size = new System.Drawing.Size(274, 65);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        #endregion
    }
}
