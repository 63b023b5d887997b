namespace DalraNor.SakuraBar.BarcodeInput
{
    partial class RBarcodeInput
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
            this.grpBarcode = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            // 
            // grpBarcode
            // 
            this.grpBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBarcode.Location = new System.Drawing.Point(0, 0);
            this.grpBarcode.Margin = new System.Windows.Forms.Padding(4);
            this.grpBarcode.Name = "grpBarcode";
            this.grpBarcode.Padding = new System.Windows.Forms.Padding(4);
            this.grpBarcode.Size = new System.Drawing.Size(657, 194);
            this.grpBarcode.TabIndex = 0;
            this.grpBarcode.TabStop = false;
            // 
            // RBarcodeInput
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grpBarcode);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RBarcodeInput";
            this.Size = new System.Drawing.Size(657, 194);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpBarcode;
    }
}
