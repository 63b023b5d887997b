namespace DalraNor.SakuraBar.FileColumnInput
{
    partial class RFileColumnInputYuBar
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
            this.txtColumn2D = new CustomComponent.RNumTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.grdData = new CustomComponent.RDataGridView();
            this.txtColumn = new CustomComponent.RNumTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkAddress2 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.SuspendLayout();
            // 
            // txtColumn2D
            // 
            this.txtColumn2D.DataValue = new decimal(2);
            this.txtColumn2D.DataValueString = "2";
            this.txtColumn2D.DefaultValue = decimal.One;
            this.txtColumn2D.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtColumn2D.Location = new System.Drawing.Point(138, 21);
            this.txtColumn2D.Margin = new System.Windows.Forms.Padding(4);
            this.txtColumn2D.MaxLength = 3;
            this.txtColumn2D.MaxValue = new decimal(999);
            this.txtColumn2D.MinValue = decimal.One;
            this.txtColumn2D.Name = "txtColumn2D";
            this.txtColumn2D.NumberFormat = "##0";
            this.txtColumn2D.Size = new System.Drawing.Size(68, 23);
            this.txtColumn2D.TabIndex = 4;
            this.txtColumn2D.Text = "2";
            this.txtColumn2D.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtColumn2D.TextChanged += new System.EventHandler(this.txtColumn_TextChanged);
            this.txtColumn2D.Enter += new System.EventHandler(this.txtColumn_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(59, 2);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "郵便番号";
            // 
            // grdData
            // 
            this.grdData.AllowUserToAddRows = false;
            this.grdData.AllowUserToDeleteRows = false;
            this.grdData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdData.BackgroundColor = System.Drawing.Color.FromArgb(255, 235, 255);
            this.grdData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdData.Location = new System.Drawing.Point(0, 52);
            this.grdData.Margin = new System.Windows.Forms.Padding(4);
            this.grdData.MouseHoverBackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.grdData.MultiSelect = false;
            this.grdData.Name = "grdData";
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdData.RowTemplate.Height = 21;
            this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdData.Size = new System.Drawing.Size(710, 80);
            this.grdData.TabIndex = 5;
            this.grdData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdData_CellDoubleClick);
            // 
            // txtColumn
            // 
            this.txtColumn.DataValue = decimal.One;
            this.txtColumn.DataValueString = "1";
            this.txtColumn.DefaultValue = decimal.One;
            this.txtColumn.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtColumn.Location = new System.Drawing.Point(62, 21);
            this.txtColumn.Margin = new System.Windows.Forms.Padding(4);
            this.txtColumn.MaxLength = 3;
            this.txtColumn.MaxValue = new decimal(999);
            this.txtColumn.MinValue = decimal.One;
            this.txtColumn.Name = "txtColumn";
            this.txtColumn.NumberFormat = "##0";
            this.txtColumn.Size = new System.Drawing.Size(68, 23);
            this.txtColumn.TabIndex = 2;
            this.txtColumn.Text = "1";
            this.txtColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtColumn.TextChanged += new System.EventHandler(this.txtColumn_TextChanged);
            this.txtColumn.Enter += new System.EventHandler(this.txtColumn_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 25);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "列番号";
            // 
            // chkAddress2
            // 
            this.chkAddress2.AutoSize = true;
            this.chkAddress2.Checked = true;
            this.chkAddress2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAddress2.Location = new System.Drawing.Point(138, 0);
            this.chkAddress2.Margin = new System.Windows.Forms.Padding(4);
            this.chkAddress2.Name = "chkAddress2";
            this.chkAddress2.Size = new System.Drawing.Size(56, 19);
            this.chkAddress2.TabIndex = 3;
            this.chkAddress2.Text = "住所2";
            this.chkAddress2.UseVisualStyleBackColor = true;
            this.chkAddress2.CheckedChanged += new System.EventHandler(this.chkAddress2_CheckedChanged);
            // 
            // RFileColumnInputYuBar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.chkAddress2);
            this.Controls.Add(this.txtColumn2D);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.grdData);
            this.Controls.Add(this.txtColumn);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RFileColumnInputYuBar";
            this.Size = new System.Drawing.Size(710, 134);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CustomComponent.RNumTextBox txtColumn2D;
        private System.Windows.Forms.Label label2;
        private CustomComponent.RDataGridView grdData;
        private CustomComponent.RNumTextBox txtColumn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkAddress2;
    }
}
