
namespace DalraNor.SakuraBar.AutoInput
{
    partial class RAutoInputConvenience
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

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCheckDigit = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtCopyNum = new CustomComponent.RNumTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtData7 = new CustomComponent.RNumTextBox();
            this.txtData6 = new CustomComponent.RNumTextBox();
            this.txtData5 = new CustomComponent.RNumTextBox();
            this.txtData3 = new CustomComponent.RNumTextBox();
            this.txtData4 = new CustomComponent.RNumTextBox();
            this.txtData2 = new CustomComponent.RNumTextBox();
            this.txtData1 = new CustomComponent.RNumTextBox();
            this.btnClear = new CustomComponent.RGradientButton();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCheckDigit
            // 
            this.lblCheckDigit.AutoSize = true;
            this.lblCheckDigit.Location = new System.Drawing.Point(477, 34);
            this.lblCheckDigit.Margin = new System.Windows.Forms.Padding(2);
            this.lblCheckDigit.Name = "lblCheckDigit";
            this.lblCheckDigit.Size = new System.Drawing.Size(13, 15);
            this.lblCheckDigit.TabIndex = 11;
            this.lblCheckDigit.Text = "9";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(405, 34);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(12, 15);
            this.label5.TabIndex = 9;
            this.label5.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(370, 34);
            this.label4.Margin = new System.Windows.Forms.Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(12, 15);
            this.label4.TabIndex = 7;
            this.label4.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(298, 34);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(12, 15);
            this.label3.TabIndex = 5;
            this.label3.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(101, 34);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "-";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtCopyNum);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Location = new System.Drawing.Point(495, -5);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox4.Size = new System.Drawing.Size(90, 63);
            this.groupBox4.TabIndex = 12;
            this.groupBox4.TabStop = false;
            // 
            // txtCopyNum
            // 
            this.txtCopyNum.DataValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCopyNum.DataValueString = "1";
            this.txtCopyNum.DefaultValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCopyNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCopyNum.Location = new System.Drawing.Point(9, 35);
            this.txtCopyNum.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtCopyNum.MaxLength = 2;
            this.txtCopyNum.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.txtCopyNum.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCopyNum.Name = "txtCopyNum";
            this.txtCopyNum.NumberFormat = "##0";
            this.txtCopyNum.Size = new System.Drawing.Size(68, 23);
            this.txtCopyNum.TabIndex = 1;
            this.txtCopyNum.Text = "1";
            this.txtCopyNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 18);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 15);
            this.label11.TabIndex = 0;
            this.label11.Text = "コピー数";
            // 
            // txtData7
            // 
            this.txtData7.DataValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.txtData7.DataValueString = "999999";
            this.txtData7.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtData7.IsEmptyPermit = true;
            this.txtData7.Location = new System.Drawing.Point(420, 30);
            this.txtData7.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtData7.MaxLength = 6;
            this.txtData7.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.txtData7.Name = "txtData7";
            this.txtData7.NumberFormat = "000000";
            this.txtData7.Size = new System.Drawing.Size(54, 23);
            this.txtData7.TabIndex = 10;
            this.txtData7.Text = "999999";
            this.txtData7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtData7.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            // 
            // txtData6
            // 
            this.txtData6.DataValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.txtData6.DataValueString = "9";
            this.txtData6.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtData6.IsEmptyPermit = true;
            this.txtData6.IsValueVerify = false;
            this.txtData6.Location = new System.Drawing.Point(385, 30);
            this.txtData6.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtData6.MaxLength = 1;
            this.txtData6.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.txtData6.Name = "txtData6";
            this.txtData6.NumberFormat = "0";
            this.txtData6.Size = new System.Drawing.Size(17, 23);
            this.txtData6.TabIndex = 8;
            this.txtData6.Text = "9";
            this.txtData6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtData6.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            // 
            // txtData5
            // 
            this.txtData5.DataValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.txtData5.DataValueString = "999999";
            this.txtData5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtData5.IsEmptyPermit = true;
            this.txtData5.IsValueVerify = false;
            this.txtData5.Location = new System.Drawing.Point(313, 30);
            this.txtData5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtData5.MaxLength = 6;
            this.txtData5.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.txtData5.Name = "txtData5";
            this.txtData5.NumberFormat = "000000";
            this.txtData5.Size = new System.Drawing.Size(54, 23);
            this.txtData5.TabIndex = 6;
            this.txtData5.Text = "999999";
            this.txtData5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtData5.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            // 
            // txtData3
            // 
            this.txtData3.DataValue = new decimal(new int[] {
            -559939584,
            902409669,
            54,
            0});
            this.txtData3.DataValueString = "1E+21";
            this.txtData3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtData3.IsEmptyPermit = true;
            this.txtData3.IsValueVerify = false;
            this.txtData3.Location = new System.Drawing.Point(116, 30);
            this.txtData3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtData3.MaxLength = 21;
            this.txtData3.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.txtData3.Name = "txtData3";
            this.txtData3.NumberFormat = "##0";
            this.txtData3.Size = new System.Drawing.Size(158, 23);
            this.txtData3.TabIndex = 3;
            this.txtData3.Text = "999999999999999999999";
            this.txtData3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtData3.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            // 
            // txtData4
            // 
            this.txtData4.DataValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.txtData4.DataValueString = "9";
            this.txtData4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtData4.IsEmptyPermit = true;
            this.txtData4.IsValueVerify = false;
            this.txtData4.Location = new System.Drawing.Point(278, 30);
            this.txtData4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtData4.MaxLength = 1;
            this.txtData4.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.txtData4.Name = "txtData4";
            this.txtData4.NumberFormat = "0";
            this.txtData4.Size = new System.Drawing.Size(17, 23);
            this.txtData4.TabIndex = 4;
            this.txtData4.Text = "9";
            this.txtData4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtData4.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            // 
            // txtData2
            // 
            this.txtData2.DataValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.txtData2.DataValueString = "999999";
            this.txtData2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtData2.IsEmptyPermit = true;
            this.txtData2.IsValueVerify = false;
            this.txtData2.Location = new System.Drawing.Point(44, 30);
            this.txtData2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtData2.MaxLength = 6;
            this.txtData2.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.txtData2.Name = "txtData2";
            this.txtData2.NumberFormat = "000000";
            this.txtData2.Size = new System.Drawing.Size(54, 23);
            this.txtData2.TabIndex = 1;
            this.txtData2.Text = "999999";
            this.txtData2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtData2.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            // 
            // txtData1
            // 
            this.txtData1.DataValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.txtData1.DataValueString = "99";
            this.txtData1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtData1.IsEmptyPermit = true;
            this.txtData1.IsValueVerify = false;
            this.txtData1.Location = new System.Drawing.Point(15, 30);
            this.txtData1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtData1.MaxLength = 2;
            this.txtData1.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.txtData1.Name = "txtData1";
            this.txtData1.NumberFormat = "00";
            this.txtData1.Size = new System.Drawing.Size(25, 23);
            this.txtData1.TabIndex = 0;
            this.txtData1.Text = "99";
            this.txtData1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtData1.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            // 
            // btnClear
            // 
            this.btnClear.AutoSize = true;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnClear.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnClear.Location = new System.Drawing.Point(592, 30);
            this.btnClear.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(46, 25);
            this.btnClear.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnClear.TabIndex = 13;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // RAutoInputConvenience
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.lblCheckDigit);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtData7);
            this.Controls.Add(this.txtData6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtData5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtData3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtData4);
            this.Controls.Add(this.txtData2);
            this.Controls.Add(this.txtData1);
            this.Controls.Add(this.btnClear);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "RAutoInputConvenience";
            this.Size = new System.Drawing.Size(651, 67);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCheckDigit;
        private System.Windows.Forms.Label label5;
        private CustomComponent.RNumTextBox txtData7;
        private CustomComponent.RNumTextBox txtData6;
        private System.Windows.Forms.Label label4;
        private CustomComponent.RNumTextBox txtData5;
        private System.Windows.Forms.Label label3;
        private CustomComponent.RNumTextBox txtData3;
        private System.Windows.Forms.Label label2;
        private CustomComponent.RNumTextBox txtData4;
        private CustomComponent.RNumTextBox txtData2;
        private CustomComponent.RNumTextBox txtData1;
        private CustomComponent.RGradientButton btnClear;
        private System.Windows.Forms.GroupBox groupBox4;
        private CustomComponent.RNumTextBox txtCopyNum;
        private System.Windows.Forms.Label label11;
    }
}
