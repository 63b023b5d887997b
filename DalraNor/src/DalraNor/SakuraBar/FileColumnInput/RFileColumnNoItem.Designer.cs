namespace DalraNor.SakuraBar.FileColumnInput
{
    partial class RFileColumnNoItem
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.lblNo = new System.Windows.Forms.Label();
            this.txtFieldNo = new CustomComponent.RNumTextBox();
            this.SuspendLayout();
            // 
            // lblNo
            // 
            this.lblNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNo.Location = new System.Drawing.Point(0, 0);
            this.lblNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(37, 15);
            this.lblNo.TabIndex = 6;
            this.lblNo.Text = "1";
            this.lblNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtFieldNo
            // 
            this.txtFieldNo.DataValue = decimal.One;
            this.txtFieldNo.DataValueString = "1";
            this.txtFieldNo.DefaultValue = decimal.One;
            this.txtFieldNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtFieldNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtFieldNo.IsEmptyPermit = true;
            this.txtFieldNo.Location = new System.Drawing.Point(0, 15);
            this.txtFieldNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtFieldNo.MaxLength = 3;
            this.txtFieldNo.MaxValue = new decimal(999);
            this.txtFieldNo.MinValue = decimal.One;
            this.txtFieldNo.Name = "txtFieldNo";
            this.txtFieldNo.NumberFormat = "##0";
            this.txtFieldNo.Size = new System.Drawing.Size(37, 23);
            this.txtFieldNo.TabIndex = 5;
            this.txtFieldNo.Text = "1";
            this.txtFieldNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFieldNo.TextChanged += new System.EventHandler(this.txtFieldNo_TextChanged);
            // 
            // RFileColumnNoItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.txtFieldNo);
            this.Controls.Add(this.lblNo);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "RFileColumnNoItem";
            this.Size = new System.Drawing.Size(37, 42);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CustomComponent.RNumTextBox txtFieldNo;
        private System.Windows.Forms.Label lblNo;
    }
}
