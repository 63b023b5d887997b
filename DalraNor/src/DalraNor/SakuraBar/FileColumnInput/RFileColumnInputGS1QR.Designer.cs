namespace DalraNor.SakuraBar.FileColumnInput
{
	partial class RFileColumnInputGS1QR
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
			this.txtColumn7 = new CustomComponent.RNumTextBox();
			this.cmbAI7 = new CustomComponent.RNumComboBox();
			this.txtColumn6 = new CustomComponent.RNumTextBox();
			this.cmbAI6 = new CustomComponent.RNumComboBox();
			this.chkFullData = new System.Windows.Forms.CheckBox();
			this.cmbAI1 = new CustomComponent.RNumComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtColumn5 = new CustomComponent.RNumTextBox();
			this.cmbAI5 = new CustomComponent.RNumComboBox();
			this.txtColumn4 = new CustomComponent.RNumTextBox();
			this.cmbAI4 = new CustomComponent.RNumComboBox();
			this.txtColumn3 = new CustomComponent.RNumTextBox();
			this.cmbAI3 = new CustomComponent.RNumComboBox();
			this.txtColumn2 = new CustomComponent.RNumTextBox();
			this.cmbAI2 = new CustomComponent.RNumComboBox();
			this.txtColumn1 = new CustomComponent.RNumTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btnFileClear = new CustomComponent.RGradientButton();
			this.grdData = new CustomComponent.RDataGridView();
			((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
			this.SuspendLayout();
			// 
			// txtColumn7
			// 
			this.txtColumn7.DataValue = new decimal(new int[] { 7, 0, 0, 0 });
			this.txtColumn7.DataValueString = "7";
			this.txtColumn7.DefaultValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtColumn7.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtColumn7.Location = new System.Drawing.Point(458, 31);
			this.txtColumn7.Margin = new System.Windows.Forms.Padding(4);
			this.txtColumn7.MaxLength = 3;
			this.txtColumn7.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
			this.txtColumn7.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtColumn7.Name = "txtColumn7";
			this.txtColumn7.NumberFormat = "##0";
			this.txtColumn7.Size = new System.Drawing.Size(60, 23);
			this.txtColumn7.TabIndex = 34;
			this.txtColumn7.Text = "7";
			this.txtColumn7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtColumn7.TextChanged += new System.EventHandler(this.txtColumn_TextChanged);
			this.txtColumn7.Enter += new System.EventHandler(this.txtColumn_Enter);
			// 
			// cmbAI7
			// 
			this.cmbAI7.DataValue = new decimal(new int[] { 10, 0, 0, 0 });
			this.cmbAI7.DefaultValue = new decimal(new int[] { 10, 0, 0, 0 });
			this.cmbAI7.FormattingEnabled = true;
			this.cmbAI7.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.cmbAI7.IsEmptyPermit = true;
			this.cmbAI7.IsMinus = false;
			this.cmbAI7.Items.AddRange(new object[] { "", "01", "17", "10", "21" });
			this.cmbAI7.Location = new System.Drawing.Point(458, 0);
			this.cmbAI7.Margin = new System.Windows.Forms.Padding(4);
			this.cmbAI7.MaxLength = 4;
			this.cmbAI7.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
			this.cmbAI7.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.cmbAI7.Name = "cmbAI7";
			this.cmbAI7.NumberFormat = "00";
			this.cmbAI7.Size = new System.Drawing.Size(60, 23);
			this.cmbAI7.TabIndex = 33;
			this.cmbAI7.Enter += new System.EventHandler(this.cmbAI_Enter);
			// 
			// txtColumn6
			// 
			this.txtColumn6.DataValue = new decimal(new int[] { 6, 0, 0, 0 });
			this.txtColumn6.DataValueString = "6";
			this.txtColumn6.DefaultValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtColumn6.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtColumn6.Location = new System.Drawing.Point(391, 31);
			this.txtColumn6.Margin = new System.Windows.Forms.Padding(4);
			this.txtColumn6.MaxLength = 3;
			this.txtColumn6.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
			this.txtColumn6.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtColumn6.Name = "txtColumn6";
			this.txtColumn6.NumberFormat = "##0";
			this.txtColumn6.Size = new System.Drawing.Size(60, 23);
			this.txtColumn6.TabIndex = 32;
			this.txtColumn6.Text = "6";
			this.txtColumn6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtColumn6.TextChanged += new System.EventHandler(this.txtColumn_TextChanged);
			this.txtColumn6.Enter += new System.EventHandler(this.txtColumn_Enter);
			// 
			// cmbAI6
			// 
			this.cmbAI6.DataValue = new decimal(new int[] { 10, 0, 0, 0 });
			this.cmbAI6.DefaultValue = new decimal(new int[] { 10, 0, 0, 0 });
			this.cmbAI6.FormattingEnabled = true;
			this.cmbAI6.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.cmbAI6.IsEmptyPermit = true;
			this.cmbAI6.IsMinus = false;
			this.cmbAI6.Items.AddRange(new object[] { "", "01", "17", "10", "21" });
			this.cmbAI6.Location = new System.Drawing.Point(391, 0);
			this.cmbAI6.Margin = new System.Windows.Forms.Padding(4);
			this.cmbAI6.MaxLength = 4;
			this.cmbAI6.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
			this.cmbAI6.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.cmbAI6.Name = "cmbAI6";
			this.cmbAI6.NumberFormat = "00";
			this.cmbAI6.Size = new System.Drawing.Size(60, 23);
			this.cmbAI6.TabIndex = 31;
			this.cmbAI6.Enter += new System.EventHandler(this.cmbAI_Enter);
			// 
			// chkFullData
			// 
			this.chkFullData.AutoSize = true;
			this.chkFullData.Location = new System.Drawing.Point(541, 3);
			this.chkFullData.Margin = new System.Windows.Forms.Padding(4);
			this.chkFullData.Name = "chkFullData";
			this.chkFullData.Size = new System.Drawing.Size(84, 19);
			this.chkFullData.TabIndex = 35;
			this.chkFullData.Text = "AI付きデータ";
			this.chkFullData.UseVisualStyleBackColor = true;
			this.chkFullData.CheckedChanged += new System.EventHandler(this.chkFullData_CheckedChanged);
			// 
			// cmbAI1
			// 
			this.cmbAI1.DataValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.cmbAI1.DefaultValue = new decimal(new int[] { 10, 0, 0, 0 });
			this.cmbAI1.FormattingEnabled = true;
			this.cmbAI1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.cmbAI1.IsEmptyPermit = true;
			this.cmbAI1.IsMinus = false;
			this.cmbAI1.Items.AddRange(new object[] { "", "01", "17", "10", "21" });
			this.cmbAI1.Location = new System.Drawing.Point(52, 0);
			this.cmbAI1.Margin = new System.Windows.Forms.Padding(4);
			this.cmbAI1.MaxLength = 4;
			this.cmbAI1.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
			this.cmbAI1.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.cmbAI1.Name = "cmbAI1";
			this.cmbAI1.NumberFormat = "00";
			this.cmbAI1.Size = new System.Drawing.Size(60, 23);
			this.cmbAI1.TabIndex = 21;
			this.cmbAI1.Enter += new System.EventHandler(this.cmbAI_Enter);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(26, 3);
			this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(18, 15);
			this.label3.TabIndex = 19;
			this.label3.Text = "AI";
			// 
			// txtColumn5
			// 
			this.txtColumn5.DataValue = new decimal(new int[] { 5, 0, 0, 0 });
			this.txtColumn5.DataValueString = "5";
			this.txtColumn5.DefaultValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtColumn5.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtColumn5.Location = new System.Drawing.Point(323, 31);
			this.txtColumn5.Margin = new System.Windows.Forms.Padding(4);
			this.txtColumn5.MaxLength = 3;
			this.txtColumn5.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
			this.txtColumn5.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtColumn5.Name = "txtColumn5";
			this.txtColumn5.NumberFormat = "##0";
			this.txtColumn5.Size = new System.Drawing.Size(60, 23);
			this.txtColumn5.TabIndex = 30;
			this.txtColumn5.Text = "5";
			this.txtColumn5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtColumn5.TextChanged += new System.EventHandler(this.txtColumn_TextChanged);
			this.txtColumn5.Enter += new System.EventHandler(this.txtColumn_Enter);
			// 
			// cmbAI5
			// 
			this.cmbAI5.DataValue = new decimal(new int[] { 10, 0, 0, 0 });
			this.cmbAI5.DefaultValue = new decimal(new int[] { 10, 0, 0, 0 });
			this.cmbAI5.FormattingEnabled = true;
			this.cmbAI5.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.cmbAI5.IsEmptyPermit = true;
			this.cmbAI5.IsMinus = false;
			this.cmbAI5.Items.AddRange(new object[] { "", "01", "17", "10", "21" });
			this.cmbAI5.Location = new System.Drawing.Point(323, 0);
			this.cmbAI5.Margin = new System.Windows.Forms.Padding(4);
			this.cmbAI5.MaxLength = 4;
			this.cmbAI5.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
			this.cmbAI5.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.cmbAI5.Name = "cmbAI5";
			this.cmbAI5.NumberFormat = "00";
			this.cmbAI5.Size = new System.Drawing.Size(60, 23);
			this.cmbAI5.TabIndex = 29;
			this.cmbAI5.Enter += new System.EventHandler(this.cmbAI_Enter);
			// 
			// txtColumn4
			// 
			this.txtColumn4.DataValue = new decimal(new int[] { 4, 0, 0, 0 });
			this.txtColumn4.DataValueString = "4";
			this.txtColumn4.DefaultValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtColumn4.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtColumn4.Location = new System.Drawing.Point(255, 31);
			this.txtColumn4.Margin = new System.Windows.Forms.Padding(4);
			this.txtColumn4.MaxLength = 3;
			this.txtColumn4.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
			this.txtColumn4.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtColumn4.Name = "txtColumn4";
			this.txtColumn4.NumberFormat = "##0";
			this.txtColumn4.Size = new System.Drawing.Size(60, 23);
			this.txtColumn4.TabIndex = 28;
			this.txtColumn4.Text = "4";
			this.txtColumn4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtColumn4.TextChanged += new System.EventHandler(this.txtColumn_TextChanged);
			this.txtColumn4.Enter += new System.EventHandler(this.txtColumn_Enter);
			// 
			// cmbAI4
			// 
			this.cmbAI4.DataValue = new decimal(new int[] { 10, 0, 0, 0 });
			this.cmbAI4.DefaultValue = new decimal(new int[] { 10, 0, 0, 0 });
			this.cmbAI4.FormattingEnabled = true;
			this.cmbAI4.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.cmbAI4.IsEmptyPermit = true;
			this.cmbAI4.IsMinus = false;
			this.cmbAI4.Items.AddRange(new object[] { "", "01", "17", "10", "21" });
			this.cmbAI4.Location = new System.Drawing.Point(255, 0);
			this.cmbAI4.Margin = new System.Windows.Forms.Padding(4);
			this.cmbAI4.MaxLength = 4;
			this.cmbAI4.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
			this.cmbAI4.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.cmbAI4.Name = "cmbAI4";
			this.cmbAI4.NumberFormat = "00";
			this.cmbAI4.Size = new System.Drawing.Size(60, 23);
			this.cmbAI4.TabIndex = 27;
			this.cmbAI4.Enter += new System.EventHandler(this.cmbAI_Enter);
			// 
			// txtColumn3
			// 
			this.txtColumn3.DataValue = new decimal(new int[] { 3, 0, 0, 0 });
			this.txtColumn3.DataValueString = "3";
			this.txtColumn3.DefaultValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtColumn3.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtColumn3.Location = new System.Drawing.Point(188, 31);
			this.txtColumn3.Margin = new System.Windows.Forms.Padding(4);
			this.txtColumn3.MaxLength = 3;
			this.txtColumn3.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
			this.txtColumn3.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtColumn3.Name = "txtColumn3";
			this.txtColumn3.NumberFormat = "##0";
			this.txtColumn3.Size = new System.Drawing.Size(60, 23);
			this.txtColumn3.TabIndex = 26;
			this.txtColumn3.Text = "3";
			this.txtColumn3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtColumn3.TextChanged += new System.EventHandler(this.txtColumn_TextChanged);
			this.txtColumn3.Enter += new System.EventHandler(this.txtColumn_Enter);
			// 
			// cmbAI3
			// 
			this.cmbAI3.DataValue = new decimal(new int[] { 10, 0, 0, 0 });
			this.cmbAI3.DefaultValue = new decimal(new int[] { 10, 0, 0, 0 });
			this.cmbAI3.FormattingEnabled = true;
			this.cmbAI3.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.cmbAI3.IsEmptyPermit = true;
			this.cmbAI3.IsMinus = false;
			this.cmbAI3.Items.AddRange(new object[] { "", "01", "17", "10", "21" });
			this.cmbAI3.Location = new System.Drawing.Point(188, 0);
			this.cmbAI3.Margin = new System.Windows.Forms.Padding(4);
			this.cmbAI3.MaxLength = 4;
			this.cmbAI3.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
			this.cmbAI3.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.cmbAI3.Name = "cmbAI3";
			this.cmbAI3.NumberFormat = "00";
			this.cmbAI3.Size = new System.Drawing.Size(60, 23);
			this.cmbAI3.TabIndex = 25;
			this.cmbAI3.Enter += new System.EventHandler(this.cmbAI_Enter);
			// 
			// txtColumn2
			// 
			this.txtColumn2.DataValue = new decimal(new int[] { 2, 0, 0, 0 });
			this.txtColumn2.DataValueString = "2";
			this.txtColumn2.DefaultValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtColumn2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtColumn2.Location = new System.Drawing.Point(120, 31);
			this.txtColumn2.Margin = new System.Windows.Forms.Padding(4);
			this.txtColumn2.MaxLength = 3;
			this.txtColumn2.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
			this.txtColumn2.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtColumn2.Name = "txtColumn2";
			this.txtColumn2.NumberFormat = "##0";
			this.txtColumn2.Size = new System.Drawing.Size(60, 23);
			this.txtColumn2.TabIndex = 24;
			this.txtColumn2.Text = "2";
			this.txtColumn2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtColumn2.TextChanged += new System.EventHandler(this.txtColumn_TextChanged);
			this.txtColumn2.Enter += new System.EventHandler(this.txtColumn_Enter);
			// 
			// cmbAI2
			// 
			this.cmbAI2.DataValue = new decimal(new int[] { 10, 0, 0, 0 });
			this.cmbAI2.DefaultValue = new decimal(new int[] { 10, 0, 0, 0 });
			this.cmbAI2.FormattingEnabled = true;
			this.cmbAI2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.cmbAI2.IsEmptyPermit = true;
			this.cmbAI2.IsMinus = false;
			this.cmbAI2.Items.AddRange(new object[] { "", "01", "17", "10", "21" });
			this.cmbAI2.Location = new System.Drawing.Point(120, 0);
			this.cmbAI2.Margin = new System.Windows.Forms.Padding(4);
			this.cmbAI2.MaxLength = 4;
			this.cmbAI2.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
			this.cmbAI2.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.cmbAI2.Name = "cmbAI2";
			this.cmbAI2.NumberFormat = "00";
			this.cmbAI2.Size = new System.Drawing.Size(60, 23);
			this.cmbAI2.TabIndex = 23;
			this.cmbAI2.Enter += new System.EventHandler(this.cmbAI_Enter);
			// 
			// txtColumn1
			// 
			this.txtColumn1.DataValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtColumn1.DataValueString = "1";
			this.txtColumn1.DefaultValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtColumn1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtColumn1.Location = new System.Drawing.Point(52, 31);
			this.txtColumn1.Margin = new System.Windows.Forms.Padding(4);
			this.txtColumn1.MaxLength = 3;
			this.txtColumn1.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
			this.txtColumn1.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtColumn1.Name = "txtColumn1";
			this.txtColumn1.NumberFormat = "##0";
			this.txtColumn1.Size = new System.Drawing.Size(60, 23);
			this.txtColumn1.TabIndex = 22;
			this.txtColumn1.Text = "1";
			this.txtColumn1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtColumn1.TextChanged += new System.EventHandler(this.txtColumn_TextChanged);
			this.txtColumn1.Enter += new System.EventHandler(this.txtColumn_Enter);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 34);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(43, 15);
			this.label1.TabIndex = 20;
			this.label1.Text = "列番号";
			// 
			// btnFileClear
			// 
			this.btnFileClear.AutoSize = true;
			this.btnFileClear.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnFileClear.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
			this.btnFileClear.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.btnFileClear.Location = new System.Drawing.Point(541, 29);
			this.btnFileClear.Margin = new System.Windows.Forms.Padding(4);
			this.btnFileClear.Name = "btnFileClear";
			this.btnFileClear.Size = new System.Drawing.Size(46, 25);
			this.btnFileClear.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
			this.btnFileClear.TabIndex = 36;
			this.btnFileClear.Text = "クリア";
			this.btnFileClear.UseVisualStyleBackColor = true;
			this.btnFileClear.Click += new System.EventHandler(this.btnFileClear_Click);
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
			this.grdData.Location = new System.Drawing.Point(0, 62);
			this.grdData.Margin = new System.Windows.Forms.Padding(4);
			this.grdData.MouseHoverBackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.grdData.MultiSelect = false;
			this.grdData.Name = "grdData";
			this.grdData.ReadOnly = true;
			this.grdData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.grdData.RowTemplate.Height = 21;
			this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.grdData.Size = new System.Drawing.Size(673, 68);
			this.grdData.TabIndex = 37;
			this.grdData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdData_CellDoubleClick);
			// 
			// RFileColumnInputGS1QR
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.txtColumn7);
			this.Controls.Add(this.cmbAI7);
			this.Controls.Add(this.txtColumn6);
			this.Controls.Add(this.cmbAI6);
			this.Controls.Add(this.chkFullData);
			this.Controls.Add(this.cmbAI1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtColumn5);
			this.Controls.Add(this.cmbAI5);
			this.Controls.Add(this.txtColumn4);
			this.Controls.Add(this.cmbAI4);
			this.Controls.Add(this.txtColumn3);
			this.Controls.Add(this.cmbAI3);
			this.Controls.Add(this.txtColumn2);
			this.Controls.Add(this.cmbAI2);
			this.Controls.Add(this.txtColumn1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnFileClear);
			this.Controls.Add(this.grdData);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "RFileColumnInputGS1QR";
			this.Size = new System.Drawing.Size(673, 130);
			((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private CustomComponent.RNumTextBox txtColumn7;
		private CustomComponent.RNumComboBox cmbAI7;
		private CustomComponent.RNumTextBox txtColumn6;
		private CustomComponent.RNumComboBox cmbAI6;
		private System.Windows.Forms.CheckBox chkFullData;
		private CustomComponent.RNumComboBox cmbAI1;
		private System.Windows.Forms.Label label3;
		private CustomComponent.RNumTextBox txtColumn5;
		private CustomComponent.RNumComboBox cmbAI5;
		private CustomComponent.RNumTextBox txtColumn4;
		private CustomComponent.RNumComboBox cmbAI4;
		private CustomComponent.RNumTextBox txtColumn3;
		private CustomComponent.RNumComboBox cmbAI3;
		private CustomComponent.RNumTextBox txtColumn2;
		private CustomComponent.RNumComboBox cmbAI2;
		private CustomComponent.RNumTextBox txtColumn1;
		private System.Windows.Forms.Label label1;
		private CustomComponent.RGradientButton btnFileClear;
		private CustomComponent.RDataGridView grdData;
	}
}
