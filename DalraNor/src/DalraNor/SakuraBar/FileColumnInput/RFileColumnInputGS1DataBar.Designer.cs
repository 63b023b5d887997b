namespace DalraNor.SakuraBar.FileColumnInput
{
    partial class RFileColumnInputGS1DataBar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grdData = new CustomComponent.RDataGridView();
            this.txtColumn = new CustomComponent.RNumTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFileClear = new CustomComponent.RGradientButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtColumn2D = new CustomComponent.RNumTextBox();
            this.chk2D = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.SuspendLayout();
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
            this.grdData.Location = new System.Drawing.Point(0, 53);
            this.grdData.Margin = new System.Windows.Forms.Padding(4);
            this.grdData.MouseHoverBackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.grdData.MultiSelect = false;
            this.grdData.Name = "grdData";
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdData.RowTemplate.Height = 21;
            this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdData.Size = new System.Drawing.Size(710, 81);
            this.grdData.TabIndex = 9;
            this.grdData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdData_CellDoubleClick);
            // 
            // txtColumn
            // 
            this.txtColumn.DataValue = 1m;
            this.txtColumn.DataValueString = "1";
            this.txtColumn.DefaultValue = 1m;
            this.txtColumn.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtColumn.Location = new System.Drawing.Point(62, 22);
            this.txtColumn.Margin = new System.Windows.Forms.Padding(4);
            this.txtColumn.MaxLength = 3;
            this.txtColumn.MaxValue = 999m;
            this.txtColumn.MinValue = 1m;
            this.txtColumn.Name = "txtColumn";
            this.txtColumn.NumberFormat = "##0";
            this.txtColumn.Size = new System.Drawing.Size(68, 23);
            this.txtColumn.TabIndex = 6;
            this.txtColumn.Text = "1";
            this.txtColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtColumn.TextChanged += new System.EventHandler(this.txtColumn_TextChanged);
            this.txtColumn.Enter += new System.EventHandler(this.txtColumn_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 26);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 15);
            this.label1.TabIndex = 5;
            this.label1.Text = "列番号";
            // 
            // btnFileClear
            // 
            this.btnFileClear.AutoSize = true;
            this.btnFileClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFileClear.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnFileClear.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnFileClear.Location = new System.Drawing.Point(214, 21);
            this.btnFileClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnFileClear.Name = "btnFileClear";
            this.btnFileClear.Size = new System.Drawing.Size(46, 25);
            this.btnFileClear.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnFileClear.TabIndex = 7;
            this.btnFileClear.Text = "クリア";
            this.btnFileClear.UseVisualStyleBackColor = true;
            this.btnFileClear.Click += new System.EventHandler(this.btnFileClear_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(59, 4);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 15);
            this.label2.TabIndex = 10;
            this.label2.Text = "一次元";
            // 
            // txtColumn2D
            // 
            this.txtColumn2D.DataValue = 2m;
            this.txtColumn2D.DataValueString = "2";
            this.txtColumn2D.DefaultValue = 1m;
            this.txtColumn2D.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtColumn2D.Location = new System.Drawing.Point(138, 22);
            this.txtColumn2D.Margin = new System.Windows.Forms.Padding(4);
            this.txtColumn2D.MaxLength = 3;
            this.txtColumn2D.MaxValue = 999m;
            this.txtColumn2D.MinValue = 1m;
            this.txtColumn2D.Name = "txtColumn2D";
            this.txtColumn2D.NumberFormat = "##0";
            this.txtColumn2D.Size = new System.Drawing.Size(68, 23);
            this.txtColumn2D.TabIndex = 11;
            this.txtColumn2D.Text = "2";
            this.txtColumn2D.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtColumn2D.TextChanged += new System.EventHandler(this.txtColumn_TextChanged);
            this.txtColumn2D.Enter += new System.EventHandler(this.txtColumn_Enter);
            // 
            // chk2D
            // 
            this.chk2D.AutoSize = true;
            this.chk2D.Location = new System.Drawing.Point(138, 3);
            this.chk2D.Margin = new System.Windows.Forms.Padding(4);
            this.chk2D.Name = "chk2D";
            this.chk2D.Size = new System.Drawing.Size(62, 19);
            this.chk2D.TabIndex = 13;
            this.chk2D.Text = "二次元";
            this.chk2D.UseVisualStyleBackColor = true;
            this.chk2D.CheckedChanged += new System.EventHandler(this.chk2D_CheckedChanged);
            // 
            // RFileColumnInputGS1DataBar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.chk2D);
            this.Controls.Add(this.txtColumn2D);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.grdData);
            this.Controls.Add(this.txtColumn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnFileClear);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RFileColumnInputGS1DataBar";
            this.Size = new System.Drawing.Size(710, 134);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CustomComponent.RDataGridView grdData;
        private CustomComponent.RNumTextBox txtColumn;
        private System.Windows.Forms.Label label1;
        private CustomComponent.RGradientButton btnFileClear;
        private System.Windows.Forms.Label label2;
        private CustomComponent.RNumTextBox txtColumn2D;
        private System.Windows.Forms.CheckBox chk2D;
    }
}
