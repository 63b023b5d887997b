/*
 * Collects a prefix, start number, step, label count and copies for a numbered run, and keeps a
 * read-only end number and total in step with them. Any text change in the start, step, count or
 * copy boxes calls SetCalcNum, which rewrites the end and total boxes. Choosing a digit count
 * resets the zero-padding format of the start and end boxes. Callers read the first and last
 * values through GetStartData and GetEndData, and should call VerifyInputData before generating,
 * because it throws when the end box does not hold the computed end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using CustomComponent;

namespace DalraNor.SakuraBar.AutoInput {
	/// <summary>
	/// Implements IAutoInputBarcode. CheckDigit, StartCode, StopCode, Seguments and Data2 return
	/// fixed values and ignore writes, so callers get data only from the prefix and the number
	/// boxes.
	/// </summary>
	public class RAutoInputNum : UserControl, IAutoInputBarcode {

		const string version = "1.00";

		private System.ComponentModel.IContainer components = null;
		private Label label13;
		private GroupBox groupBox4;
		private RNumTextBox txtSumNum;
		private Label label12;
		private RNumTextBox txtCopyNum;
		private Label label11;
		private RNumTextBox txtAddNum;
		private Label label10;
		private Label label9;
		private RNumTextBox txtIncNum;
		private Label label8;
		private RNumTextBox txtEndNum;
		private Label label6;
		private Label label4;
		private Label label3;
		private RNumTextBox txtStartNum;
		private RTextBox txtHeadStr;
		private ComboBox cmbFormat;


		#region プロパティ

		public string Version {
			get { return version; }
		}

		/// <summary>
		/// バーコード生成時に指定する一部オプション
		/// </summary>
		public int BarcodeOption {
			// The value is only stored and returned; nothing else in this class reads it.
			get { return barcodeOption; }
			set { barcodeOption = value; }
		}

		/// <summary>
		/// バーコードに印字するチェックデジットを設定
		/// </summary>
		/// <remarks>
		/// チェックデジットを生成していないバーコードの場合-1を返します
		/// </remarks>
		public int CheckDigit {
			get { return -1; }
			set {}
		}

		/// <summary>
		/// バーコードのスタートコードを返します
		/// </summary>
		/// <remarks>
		/// コード128以外の場合-1を返します
		/// </remarks>
		public int StartCode {
			get { return -1; }
			set {}
		}

		/// <summary>
		/// バーコードのストップコードを返します
		/// </summary>
		/// <remarks>
		/// コード128以外の場合-1を返します
		/// </remarks>
		public int StopCode {
			get { return -1; }
			set {}
		}

		/// <summary>
		/// The prefix box has no TextChanged handler, so changing it never recomputes the end or
		/// total.
		/// </summary>
		public string HeadStr {
			get { return txtHeadStr.Text; }
			set { txtHeadStr.Text = value; }
		}

		public decimal StartNum {
			get { return txtStartNum.DataValue; }
			set { txtStartNum.DataValue = value; }
		}

		public int Format {
			// Parses the selected item, one of "1" to "6"; giving the setter a value outside that
			// list leaves nothing selected.
			get { return int.Parse(cmbFormat.Text); }
			set { cmbFormat.SelectedIndex = cmbFormat.Items.IndexOf(value.ToString()); }
		}

		/// <summary>
		/// IncNum, AddNum and CopyNum cast the box's decimal to int, which drops any fraction; each
		/// box caps its value at 999999 or 99.
		/// </summary>
		public int IncNum {
			get { return (int)txtIncNum.DataValue; }
			set { txtIncNum.DataValue = value; }
		}

		public int AddNum {
			get { return (int)txtAddNum.DataValue; }
			set { txtAddNum.DataValue = value; }
		}

		public int CopyNum {
			get { return (int)txtCopyNum.DataValue; }
			set { txtCopyNum.DataValue = value; }
		}

		public virtual int Seguments {
			get { return 0; }
			set {}
		}

		public virtual string Data2 {
			get { return ""; }
			set {}
		}

		/// <summary>
		/// 入力されたデータから自動生成する開始データを返します。
		/// </summary>
		public string GetStartData {
			// Uses the box text rather than its numeric value, so the result keeps the box's
			// formatting.
			get { return txtHeadStr.Text + txtStartNum.Text; }
		}

		/// <summary>
		/// 入力されたデータから自動生成する終了データを返します。
		/// </summary>
		public string GetEndData {
			// The end box gets the same NumberFormat as the start box in
			// cmbFormat_SelectedIndexChanged, so both strings are built with the same digit count.
			get { return txtHeadStr.Text + txtEndNum.Text; }
		}
		#endregion

		/// <summary>
		/// Stays -1 until a caller sets it.
		/// </summary>
		int barcodeOption = -1;
		/// <summary>
		/// InitializeComponent must run first, because the Format setter below reads and selects
		/// items in cmbFormat.
		/// </summary>
		public RAutoInputNum() {
			InitializeComponent();
			// Selecting "1" fires the combo handler, so the start and end boxes get the format "0"
			// from the start.
			this.Format = 1;
		}

		/// <summary>
		/// Wired to the start, step, count and copy boxes in InitializeComponent, so editing any
		/// one of them refreshes both read-only boxes.
		/// </summary>
		private void txtNum_TextChanged(object sender, EventArgs e) {
			SetCalcNum();
		}

		/// <summary>
		/// The combo is a DropDownList holding only "1" to "6", so a selected item always parses to
		/// a whole number from 1 to 6.
		/// </summary>
		private void cmbFormat_SelectedIndexChanged(object sender, EventArgs e) {

			// A digit count of 3 gives the format "000".
			string numformat = 
			new string('0',int.Parse(cmbFormat.Text));

			txtStartNum.NumberFormat = numformat;
			txtEndNum.NumberFormat = numformat;
		}

		/// <summary>
		/// Computes in decimal from the boxes' current values and writes the results into the
		/// read-only total and end boxes; GetEndData and VerifyInputData later read those boxes.
		/// </summary>
		public void SetCalcNum() {
			// The total is count times copies, for example 5 × 2 = 10.
			decimal sum = txtAddNum.DataValue * txtCopyNum.DataValue;
			
			txtSumNum.DataValue = sum;

			// With a count of 1, the end equals the start whatever the step, for example start 7
			// and step 5 give 7; the general formula gives the same value because the step is
			// multiplied by 0.
			if ((int)txtAddNum.DataValue == 1) {
				txtEndNum.DataValue = txtStartNum.DataValue;

			} else {
				// The end is start + step × (count − 1), so start 10, step 2 and count 4 give 16.
				txtEndNum.DataValue = 
				txtStartNum.DataValue + (txtIncNum.DataValue * (txtAddNum.DataValue - 1));

			}
		}

		/// <summary>
		/// 入力されたデータが桁数オーバーするかどうかをチェックします。
		/// </summary>
		/// <exception cref="Exception">入力された情報から作成する値が桁数オーバーする場合に投げられます。</exception>
		public void VerifyInputData() {
			// These casts truncate each box value to int before the end is recomputed.
			int start = (int)txtStartNum.DataValue;
			int inc = (int)txtIncNum.DataValue;
			int add = (int)txtAddNum.DataValue;
			// Recomputes the end from the same inputs as SetCalcNum. If the end box holds any
			// other value, as when the true end needs more digits than the box accepts, the run is
			// rejected.
			long wk = start + inc * (add -1);

			if ((long)txtEndNum.DataValue != wk) {
				// Focus moves to the count box before the throw, so the user can shorten the run
				// after the error.
				this.txtAddNum.Focus();

				throw new Exception("終了番号の桁数がオーバーしているため指定されたデータを作成できません。");
			}
		}

		/// <summary>
		/// The prefix box has the lowest TabIndex among the inputs, so focus lands on the first
		/// field.
		/// </summary>
		public void SetFocusTextBox() {
			this.txtHeadStr.Focus();
		}

		/// <summary>
		/// Releases the designer container when it is set, then lets the base class dispose the
		/// child controls.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and sets the defaults: start 0, end 0, and step, count and copies 1,
		/// giving a total of 1. The two computed boxes are read-only, skipped by Tab, and tinted
		/// yellow.
		/// </summary>
		private void InitializeComponent() {
			this.label13 = new Label();
			this.groupBox4 = new GroupBox();
			this.txtSumNum = new RNumTextBox();
			this.label12 = new Label();
			this.txtCopyNum = new RNumTextBox();
			this.label11 = new Label();
			this.txtAddNum = new RNumTextBox();
			this.label10 = new Label();
			this.label9 = new Label();
			this.txtIncNum = new RNumTextBox();
			this.label8 = new Label();
			this.txtEndNum = new RNumTextBox();
			this.label6 = new Label();
			this.label4 = new Label();
			this.label3 = new Label();
			this.txtStartNum = new RNumTextBox();
			this.txtHeadStr = new RTextBox();
			this.cmbFormat = new ComboBox();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// label13
			// 
			this.label13.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(290, 11);
			this.label13.Margin = new Padding(4, 0, 4, 0);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(55, 15);
			this.label13.TabIndex = 7;
			this.label13.Text = "連番桁数";
			// 
			// groupBox4
			// 
			this.groupBox4.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.groupBox4.Controls.Add(this.txtSumNum);
			this.groupBox4.Controls.Add(this.label12);
			this.groupBox4.Controls.Add(this.txtCopyNum);
			this.groupBox4.Controls.Add(this.label11);
			this.groupBox4.Controls.Add(this.txtAddNum);
			this.groupBox4.Controls.Add(this.label10);
			this.groupBox4.Controls.Add(this.label9);
			this.groupBox4.Controls.Add(this.txtIncNum);
			this.groupBox4.Location = new System.Drawing.Point(348, -5);
			this.groupBox4.Margin = new Padding(4);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Padding = new Padding(4);
			this.groupBox4.Size = new System.Drawing.Size(269, 63);
			this.groupBox4.TabIndex = 9;
			this.groupBox4.TabStop = false;
			// 
			// txtSumNum
			// 
			this.txtSumNum.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txtSumNum.DataValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtSumNum.DataValueString = "1";
			this.txtSumNum.DefaultValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtSumNum.ImeMode = ImeMode.Disable;
			this.txtSumNum.Location = new System.Drawing.Point(174, 35);
			this.txtSumNum.Margin = new Padding(2);
			this.txtSumNum.MaxLength = 6;
			this.txtSumNum.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
			this.txtSumNum.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtSumNum.Name = "txtSumNum";
			this.txtSumNum.NumberFormat = "##0";
			this.txtSumNum.ReadOnly = true;
			this.txtSumNum.Size = new System.Drawing.Size(86, 23);
			this.txtSumNum.TabIndex = 7;
			this.txtSumNum.TabStop = false;
			this.txtSumNum.Text = "1";
			this.txtSumNum.TextAlign = HorizontalAlignment.Right;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(174, 16);
			this.label12.Margin = new Padding(4, 0, 4, 0);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(55, 15);
			this.label12.TabIndex = 6;
			this.label12.Text = "合計枚数";
			// 
			// txtCopyNum
			// 
			this.txtCopyNum.DataValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtCopyNum.DataValueString = "1";
			this.txtCopyNum.DefaultValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtCopyNum.ImeMode = ImeMode.Disable;
			this.txtCopyNum.Location = new System.Drawing.Point(118, 35);
			this.txtCopyNum.Margin = new Padding(2);
			this.txtCopyNum.MaxLength = 2;
			this.txtCopyNum.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
			this.txtCopyNum.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtCopyNum.Name = "txtCopyNum";
			this.txtCopyNum.NumberFormat = "##0";
			this.txtCopyNum.Size = new System.Drawing.Size(52, 23);
			this.txtCopyNum.TabIndex = 5;
			this.txtCopyNum.Text = "1";
			this.txtCopyNum.TextAlign = HorizontalAlignment.Right;
			this.txtCopyNum.TextChanged += new EventHandler(this.txtNum_TextChanged);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(118, 16);
			this.label11.Margin = new Padding(4, 0, 4, 0);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(44, 15);
			this.label11.TabIndex = 4;
			this.label11.Text = "コピー数";
			// 
			// txtAddNum
			// 
			this.txtAddNum.DataValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtAddNum.DataValueString = "1";
			this.txtAddNum.DefaultValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtAddNum.ImeMode = ImeMode.Disable;
			this.txtAddNum.Location = new System.Drawing.Point(62, 35);
			this.txtAddNum.Margin = new Padding(2);
			this.txtAddNum.MaxLength = 6;
			this.txtAddNum.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
			this.txtAddNum.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtAddNum.Name = "txtAddNum";
			this.txtAddNum.NumberFormat = "##0";
			this.txtAddNum.Size = new System.Drawing.Size(52, 23);
			this.txtAddNum.TabIndex = 3;
			this.txtAddNum.Text = "1";
			this.txtAddNum.TextAlign = HorizontalAlignment.Right;
			this.txtAddNum.TextChanged += new EventHandler(this.txtNum_TextChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(62, 16);
			this.label10.Margin = new Padding(4, 0, 4, 0);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(43, 15);
			this.label10.TabIndex = 2;
			this.label10.Text = "追加数";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(6, 16);
			this.label9.Margin = new Padding(4, 0, 4, 0);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(43, 15);
			this.label9.TabIndex = 0;
			this.label9.Text = "増加値";
			// 
			// txtIncNum
			// 
			this.txtIncNum.DataValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtIncNum.DataValueString = "1";
			this.txtIncNum.DefaultValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.txtIncNum.ImeMode = ImeMode.Disable;
			this.txtIncNum.Location = new System.Drawing.Point(6, 35);
			this.txtIncNum.Margin = new Padding(2);
			this.txtIncNum.MaxLength = 6;
			this.txtIncNum.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
			this.txtIncNum.MinValue = new decimal(new int[] { 0, 0, 0, 65536 });
			this.txtIncNum.Name = "txtIncNum";
			this.txtIncNum.NumberFormat = "##0";
			this.txtIncNum.Size = new System.Drawing.Size(52, 23);
			this.txtIncNum.TabIndex = 1;
			this.txtIncNum.Text = "1";
			this.txtIncNum.TextAlign = HorizontalAlignment.Right;
			this.txtIncNum.TextChanged += new EventHandler(this.txtNum_TextChanged);
			// 
			// label8
			// 
			this.label8.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(211, 33);
			this.label8.Margin = new Padding(2);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(19, 15);
			this.label8.TabIndex = 4;
			this.label8.Text = "～";
			// 
			// txtEndNum
			// 
			this.txtEndNum.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.txtEndNum.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txtEndNum.DataValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.txtEndNum.DataValueString = "0";
			this.txtEndNum.DefaultValue = new decimal(new int[] { 0, 0, 0, 65536 });
			this.txtEndNum.ImeMode = ImeMode.Disable;
			this.txtEndNum.Location = new System.Drawing.Point(234, 30);
			this.txtEndNum.Margin = new Padding(2);
			this.txtEndNum.MaxLength = 6;
			this.txtEndNum.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
			this.txtEndNum.MinValue = new decimal(new int[] { 0, 0, 0, 65536 });
			this.txtEndNum.Name = "txtEndNum";
			this.txtEndNum.NumberFormat = "##0";
			this.txtEndNum.ReadOnly = true;
			this.txtEndNum.Size = new System.Drawing.Size(52, 23);
			this.txtEndNum.TabIndex = 6;
			this.txtEndNum.TabStop = false;
			this.txtEndNum.Text = "0";
			this.txtEndNum.TextAlign = HorizontalAlignment.Right;
			// 
			// label6
			// 
			this.label6.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(234, 11);
			this.label6.Margin = new Padding(4, 0, 4, 0);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(55, 15);
			this.label6.TabIndex = 5;
			this.label6.Text = "終了番号";
			// 
			// label4
			// 
			this.label4.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(155, 11);
			this.label4.Margin = new Padding(4, 0, 4, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(55, 15);
			this.label4.TabIndex = 2;
			this.label4.Text = "開始番号";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(9, 13);
			this.label3.Margin = new Padding(4, 0, 4, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(94, 15);
			this.label3.TabIndex = 0;
			this.label3.Text = "先頭に付ける文字";
			// 
			// txtStartNum
			// 
			this.txtStartNum.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.txtStartNum.DataValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.txtStartNum.DataValueString = "0";
			this.txtStartNum.DefaultValue = new decimal(new int[] { 0, 0, 0, 65536 });
			this.txtStartNum.ImeMode = ImeMode.Disable;
			this.txtStartNum.Location = new System.Drawing.Point(155, 30);
			this.txtStartNum.Margin = new Padding(2);
			this.txtStartNum.MaxLength = 6;
			this.txtStartNum.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
			this.txtStartNum.MinValue = new decimal(new int[] { 0, 0, 0, 65536 });
			this.txtStartNum.Name = "txtStartNum";
			this.txtStartNum.NumberFormat = "##0";
			this.txtStartNum.Size = new System.Drawing.Size(52, 23);
			this.txtStartNum.TabIndex = 3;
			this.txtStartNum.Text = "0";
			this.txtStartNum.TextAlign = HorizontalAlignment.Right;
			this.txtStartNum.TextChanged += new EventHandler(this.txtNum_TextChanged);
			// 
			// txtHeadStr
			// 
			this.txtHeadStr.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtHeadStr.ImeMode = ImeMode.Off;
			this.txtHeadStr.Location = new System.Drawing.Point(9, 30);
			this.txtHeadStr.Margin = new Padding(2);
			this.txtHeadStr.Name = "txtHeadStr";
			this.txtHeadStr.Size = new System.Drawing.Size(142, 23);
			this.txtHeadStr.TabIndex = 1;
			// 
			// cmbFormat
			// 
			this.cmbFormat.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.cmbFormat.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbFormat.FormattingEnabled = true;
			this.cmbFormat.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6" });
			this.cmbFormat.Location = new System.Drawing.Point(291, 29);
			this.cmbFormat.Name = "cmbFormat";
			this.cmbFormat.Size = new System.Drawing.Size(50, 23);
			this.cmbFormat.TabIndex = 8;
			this.cmbFormat.SelectedIndexChanged += new EventHandler(this.cmbFormat_SelectedIndexChanged);
			// 
			// RAutoInputNum
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.Controls.Add(this.cmbFormat);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.txtHeadStr);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.txtStartNum);
			this.Controls.Add(this.txtEndNum);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label6);
			this.Margin = new Padding(4);
			this.Name = "RAutoInputNum";
			this.Size = new System.Drawing.Size(629, 65);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
