namespace DalraNor.SakuraBar.FileColumnInput
{
    partial class RFileColumnInputQR
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbSep = new System.Windows.Forms.ComboBox();
            this.pnlFieldNo = new System.Windows.Forms.Panel();
            this.txtColumn10 = new DalraNor.SakuraBar.FileColumnInput.RFileColumnNoItem();
            this.txtColumn9 = new DalraNor.SakuraBar.FileColumnInput.RFileColumnNoItem();
            this.txtColumn8 = new DalraNor.SakuraBar.FileColumnInput.RFileColumnNoItem();
            this.txtColumn7 = new DalraNor.SakuraBar.FileColumnInput.RFileColumnNoItem();
            this.txtColumn6 = new DalraNor.SakuraBar.FileColumnInput.RFileColumnNoItem();
            this.txtColumn5 = new DalraNor.SakuraBar.FileColumnInput.RFileColumnNoItem();
            this.txtColumn4 = new DalraNor.SakuraBar.FileColumnInput.RFileColumnNoItem();
            this.txtColumn3 = new DalraNor.SakuraBar.FileColumnInput.RFileColumnNoItem();
            this.txtColumn2 = new DalraNor.SakuraBar.FileColumnInput.RFileColumnNoItem();
            this.txtColumn1 = new DalraNor.SakuraBar.FileColumnInput.RFileColumnNoItem();
            this.btnAdd = new CustomComponent.RGradientButton();
            this.btnClear = new CustomComponent.RGradientButton();
            this.grdData = new CustomComponent.RDataGridView();
            this.pnlFieldNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 19);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "列番号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 50);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "区切文字";
            // 
            // cmbSep
            // 
            this.cmbSep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSep.FormattingEnabled = true;
            this.cmbSep.Items.AddRange(new object[] {
            "なし",
            "タブ",
            "カンマ",
            "改行(CRLF)",
            "改行(CR)",
            "改行(LF)"});
            this.cmbSep.Location = new System.Drawing.Point(70, 47);
            this.cmbSep.Margin = new System.Windows.Forms.Padding(4);
            this.cmbSep.Name = "cmbSep";
            this.cmbSep.Size = new System.Drawing.Size(115, 23);
            this.cmbSep.TabIndex = 1;
            // 
            // pnlFieldNo
            // 
            this.pnlFieldNo.AutoScroll = true;
            this.pnlFieldNo.Controls.Add(this.txtColumn10);
            this.pnlFieldNo.Controls.Add(this.txtColumn9);
            this.pnlFieldNo.Controls.Add(this.txtColumn8);
            this.pnlFieldNo.Controls.Add(this.txtColumn7);
            this.pnlFieldNo.Controls.Add(this.txtColumn6);
            this.pnlFieldNo.Controls.Add(this.txtColumn5);
            this.pnlFieldNo.Controls.Add(this.txtColumn4);
            this.pnlFieldNo.Controls.Add(this.txtColumn3);
            this.pnlFieldNo.Controls.Add(this.txtColumn2);
            this.pnlFieldNo.Controls.Add(this.txtColumn1);
            this.pnlFieldNo.Location = new System.Drawing.Point(184, 1);
            this.pnlFieldNo.Margin = new System.Windows.Forms.Padding(4);
            this.pnlFieldNo.Name = "pnlFieldNo";
            this.pnlFieldNo.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.pnlFieldNo.Size = new System.Drawing.Size(520, 42);
            this.pnlFieldNo.TabIndex = 26;
            // 
            // txtColumn10
            // 
            this.txtColumn10.DataValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtColumn10.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtColumn10.IndexNo = 10;
            this.txtColumn10.Location = new System.Drawing.Point(334, 0);
            this.txtColumn10.Margin = new System.Windows.Forms.Padding(5);
            this.txtColumn10.Name = "txtColumn10";
            this.txtColumn10.Size = new System.Drawing.Size(37, 42);
            this.txtColumn10.TabIndex = 32;
            this.txtColumn10.TextBackColor = System.Drawing.SystemColors.Window;
            this.txtColumn10.ColumnNoTextChanged += new System.EventHandler(this.txtColumn_TextChanged);
            this.txtColumn10.Enter += new System.EventHandler(this.txtColumn_Enter);
            // 
            // txtColumn9
            // 
            this.txtColumn9.DataValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtColumn9.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtColumn9.IndexNo = 9;
            this.txtColumn9.Location = new System.Drawing.Point(297, 0);
            this.txtColumn9.Margin = new System.Windows.Forms.Padding(5);
            this.txtColumn9.Name = "txtColumn9";
            this.txtColumn9.Size = new System.Drawing.Size(37, 42);
            this.txtColumn9.TabIndex = 31;
            this.txtColumn9.TextBackColor = System.Drawing.SystemColors.Window;
            this.txtColumn9.ColumnNoTextChanged += new System.EventHandler(this.txtColumn_TextChanged);
            this.txtColumn9.Enter += new System.EventHandler(this.txtColumn_Enter);
            // 
            // txtColumn8
            // 
            this.txtColumn8.DataValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtColumn8.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtColumn8.IndexNo = 8;
            this.txtColumn8.Location = new System.Drawing.Point(260, 0);
            this.txtColumn8.Margin = new System.Windows.Forms.Padding(5);
            this.txtColumn8.Name = "txtColumn8";
            this.txtColumn8.Size = new System.Drawing.Size(37, 42);
            this.txtColumn8.TabIndex = 30;
            this.txtColumn8.TextBackColor = System.Drawing.SystemColors.Window;
            this.txtColumn8.ColumnNoTextChanged += new System.EventHandler(this.txtColumn_TextChanged);
            this.txtColumn8.Enter += new System.EventHandler(this.txtColumn_Enter);
            // 
            // txtColumn7
            // 
            this.txtColumn7.DataValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtColumn7.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtColumn7.IndexNo = 7;
            this.txtColumn7.Location = new System.Drawing.Point(223, 0);
            this.txtColumn7.Margin = new System.Windows.Forms.Padding(5);
            this.txtColumn7.Name = "txtColumn7";
            this.txtColumn7.Size = new System.Drawing.Size(37, 42);
            this.txtColumn7.TabIndex = 29;
            this.txtColumn7.TextBackColor = System.Drawing.SystemColors.Window;
            this.txtColumn7.ColumnNoTextChanged += new System.EventHandler(this.txtColumn_TextChanged);
            this.txtColumn7.Enter += new System.EventHandler(this.txtColumn_Enter);
            // 
            // txtColumn6
            // 
            this.txtColumn6.DataValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtColumn6.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtColumn6.IndexNo = 6;
            this.txtColumn6.Location = new System.Drawing.Point(186, 0);
            this.txtColumn6.Margin = new System.Windows.Forms.Padding(5);
            this.txtColumn6.Name = "txtColumn6";
            this.txtColumn6.Size = new System.Drawing.Size(37, 42);
            this.txtColumn6.TabIndex = 28;
            this.txtColumn6.TextBackColor = System.Drawing.SystemColors.Window;
            this.txtColumn6.ColumnNoTextChanged += new System.EventHandler(this.txtColumn_TextChanged);
            this.txtColumn6.Enter += new System.EventHandler(this.txtColumn_Enter);
            // 
            // txtColumn5
            // 
            this.txtColumn5.DataValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtColumn5.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtColumn5.IndexNo = 5;
            this.txtColumn5.Location = new System.Drawing.Point(149, 0);
            this.txtColumn5.Margin = new System.Windows.Forms.Padding(5);
            this.txtColumn5.Name = "txtColumn5";
            this.txtColumn5.Size = new System.Drawing.Size(37, 42);
            this.txtColumn5.TabIndex = 27;
            this.txtColumn5.TextBackColor = System.Drawing.SystemColors.Window;
            this.txtColumn5.ColumnNoTextChanged += new System.EventHandler(this.txtColumn_TextChanged);
            this.txtColumn5.Enter += new System.EventHandler(this.txtColumn_Enter);
            // 
            // txtColumn4
            // 
            this.txtColumn4.DataValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtColumn4.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtColumn4.IndexNo = 4;
            this.txtColumn4.Location = new System.Drawing.Point(112, 0);
            this.txtColumn4.Margin = new System.Windows.Forms.Padding(5);
            this.txtColumn4.Name = "txtColumn4";
            this.txtColumn4.Size = new System.Drawing.Size(37, 42);
            this.txtColumn4.TabIndex = 26;
            this.txtColumn4.TextBackColor = System.Drawing.SystemColors.Window;
            this.txtColumn4.ColumnNoTextChanged += new System.EventHandler(this.txtColumn_TextChanged);
            this.txtColumn4.Enter += new System.EventHandler(this.txtColumn_Enter);
            // 
            // txtColumn3
            // 
            this.txtColumn3.DataValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtColumn3.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtColumn3.IndexNo = 3;
            this.txtColumn3.Location = new System.Drawing.Point(75, 0);
            this.txtColumn3.Margin = new System.Windows.Forms.Padding(5);
            this.txtColumn3.Name = "txtColumn3";
            this.txtColumn3.Size = new System.Drawing.Size(37, 42);
            this.txtColumn3.TabIndex = 25;
            this.txtColumn3.TextBackColor = System.Drawing.SystemColors.Window;
            this.txtColumn3.ColumnNoTextChanged += new System.EventHandler(this.txtColumn_TextChanged);
            this.txtColumn3.Enter += new System.EventHandler(this.txtColumn_Enter);
            // 
            // txtColumn2
            // 
            this.txtColumn2.DataValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtColumn2.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtColumn2.IndexNo = 2;
            this.txtColumn2.Location = new System.Drawing.Point(38, 0);
            this.txtColumn2.Margin = new System.Windows.Forms.Padding(5);
            this.txtColumn2.Name = "txtColumn2";
            this.txtColumn2.Size = new System.Drawing.Size(37, 42);
            this.txtColumn2.TabIndex = 24;
            this.txtColumn2.TextBackColor = System.Drawing.SystemColors.Window;
            this.txtColumn2.ColumnNoTextChanged += new System.EventHandler(this.txtColumn_TextChanged);
            this.txtColumn2.Enter += new System.EventHandler(this.txtColumn_Enter);
            // 
            // txtColumn1
            // 
            this.txtColumn1.DataValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtColumn1.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtColumn1.IndexNo = 1;
            this.txtColumn1.Location = new System.Drawing.Point(1, 0);
            this.txtColumn1.Margin = new System.Windows.Forms.Padding(5);
            this.txtColumn1.Name = "txtColumn1";
            this.txtColumn1.Size = new System.Drawing.Size(37, 42);
            this.txtColumn1.TabIndex = 23;
            this.txtColumn1.TextBackColor = System.Drawing.SystemColors.Window;
            this.txtColumn1.ColumnNoTextChanged += new System.EventHandler(this.txtColumn_TextChanged);
            this.txtColumn1.TextChanged += new System.EventHandler(this.txtColumn_TextChanged);
            this.txtColumn1.Enter += new System.EventHandler(this.txtColumn_Enter);
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSize = true;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnAdd.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnAdd.Location = new System.Drawing.Point(122, 14);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(46, 25);
            this.btnAdd.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnAdd.TabIndex = 25;
            this.btnAdd.Text = "追加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClear
            // 
            this.btnClear.AutoSize = true;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnClear.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnClear.Location = new System.Drawing.Point(70, 14);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(46, 25);
            this.btnClear.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnClear.TabIndex = 23;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // grdData
            // 
            this.grdData.AllowUserToAddRows = false;
            this.grdData.AllowUserToDeleteRows = false;
            this.grdData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdData.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.grdData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdData.Location = new System.Drawing.Point(0, 78);
            this.grdData.Margin = new System.Windows.Forms.Padding(4);
            this.grdData.MouseHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.grdData.MultiSelect = false;
            this.grdData.Name = "grdData";
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdData.RowTemplate.Height = 21;
            this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdData.Size = new System.Drawing.Size(705, 88);
            this.grdData.TabIndex = 24;
            this.grdData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdData_CellDoubleClick);
            // 
            // RFileColumnInputQR
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlFieldNo);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.cmbSep);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.grdData);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RFileColumnInputQR";
            this.Size = new System.Drawing.Size(705, 170);
            this.pnlFieldNo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private CustomComponent.RGradientButton btnClear;
        private CustomComponent.RDataGridView grdData;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbSep;
        private CustomComponent.RGradientButton btnAdd;
        private System.Windows.Forms.Panel pnlFieldNo;
        private RFileColumnNoItem txtColumn1;
        private RFileColumnNoItem txtColumn10;
        private RFileColumnNoItem txtColumn9;
        private RFileColumnNoItem txtColumn8;
        private RFileColumnNoItem txtColumn7;
        private RFileColumnNoItem txtColumn6;
        private RFileColumnNoItem txtColumn5;
        private RFileColumnNoItem txtColumn4;
        private RFileColumnNoItem txtColumn3;
        private RFileColumnNoItem txtColumn2;
    }
}
