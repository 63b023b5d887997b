namespace DalraNor.SakuraBar.AutoInput
{
    partial class RAutoInputBarcode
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
            if (disposing)
            {
                _Dispose(disposing);
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.GroupBox grpAutoCount;

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            grpAutoCount = new System.Windows.Forms.GroupBox();
            base.SuspendLayout();
            //
            // grpAutoCount
            //
            grpAutoCount.Dock = System.Windows.Forms.DockStyle.Fill;
            grpAutoCount.Location = new System.Drawing.Point(0, 0);
            grpAutoCount.Margin = new System.Windows.Forms.Padding(4);
            grpAutoCount.Name = "grpAutoCount";
            grpAutoCount.Padding = new System.Windows.Forms.Padding(4);
            grpAutoCount.Size = new System.Drawing.Size(626, 188);
            grpAutoCount.TabIndex = 1;
            grpAutoCount.TabStop = false;
            //
            // RAutoInputBarcode
            //
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(grpAutoCount);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "RAutoInputBarcode";
            Size = new System.Drawing.Size(626, 188);
            base.ResumeLayout(false);
        }

        #endregion
    }
}
