/*
 * Builds a 17-digit code from a prefix and a zero-padded serial number, and keeps the derived
 * fields in step as the user types. Leaving the prefix box sets the hidden width box. A change to
 * that width re-pads the start and end boxes and caps the start at all nines of that width.
 * Editing the prefix resets the start to zero, and any change to start, step, count or copies
 * reruns SetCalcNum to refresh the read-only end and total boxes.
 */
using CustomComponent;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.AutoInput;

/// <summary>
/// The interface properties read and write the boxes directly, so a caller sees whatever the boxes
/// hold at that moment, including values the event handlers have just recomputed.
/// </summary>
public class RAutoInputSSCC : UserControl, IAutoInputBarcode
{
	private const string version = "1.00";

	private IContainer components;

	/// <summary>
	/// Read-only total box, written only by SetCalcNum.
	/// </summary>
	private RNumTextBox txtSumNum;

	private RNumTextBox txtData;

	private RNumTextBox txtCopyNum;

	private Label label13;

	private Label label1;

	private RNumTextBox txtEndNum;

	private RNumTextBox txtStartNum;

	private Label label12;

	private Label label6;

	private Label label11;

	private Label label4;

	private Label label8;

	private GroupBox groupBox4;

	private RNumTextBox txtAddNum;

	private Label label10;

	private Label label9;

	private RNumTextBox txtIncNum;

	/// <summary>
	/// Hidden box holding the serial width; its TextChanged handler sets the padding of the start
	/// and end boxes and caps the start box.
	/// </summary>
	private RNumTextBox txtFormat;

	private Label label2;

	public string Version => "1.00";

	/// <summary>
	/// These options return fixed values, and their setters discard what they are given.
	/// </summary>
	public int BarcodeOption
	{
		get
		{
			return -1;
		}
		set
		{
		}
	}

	public int CheckDigit
	{
		get
		{
			return 2;
		}
		set
		{
		}
	}

	public int StartCode
	{
		get
		{
			return -1;
		}
		set
		{
		}
	}

	public int StopCode
	{
		get
		{
			return -1;
		}
		set
		{
		}
	}

	public string HeadStr
	{
		get
		{
			return this.txtData.Text;
		}
		set
		{
			// When this changes the text, txtData_TextChanged zeroes the start number, so a caller
			// restoring saved settings should set HeadStr before StartNum.
			this.txtData.Text = value;
		}
	}

	public decimal StartNum
	{
		get
		{
			return this.txtStartNum.DataValue;
		}
		set
		{
			this.txtStartNum.DataValue = value;
		}
	}

	public int Format
	{
		get
		{
			// The cast drops any fraction of the box's decimal value.
			return (int)this.txtFormat.DataValue;
		}
		set
		{
			// When this changes the box text, txtFormat_TextChanged re-pads the start and end
			// boxes; leaving the prefix box later overwrites this width with one computed from the
			// prefix length.
			this.txtFormat.DataValue = value;
		}
	}

	public int IncNum
	{
		get
		{
			return (int)this.txtIncNum.DataValue;
		}
		set
		{
			this.txtIncNum.DataValue = value;
		}
	}

	public int AddNum
	{
		get
		{
			return (int)this.txtAddNum.DataValue;
		}
		set
		{
			this.txtAddNum.DataValue = value;
		}
	}

	public int CopyNum
	{
		get
		{
			return (int)this.txtCopyNum.DataValue;
		}
		set
		{
			this.txtCopyNum.DataValue = value;
		}
	}

	public virtual int Seguments
	{
		get
		{
			return 0;
		}
		set
		{
		}
	}

	public virtual string Data2
	{
		get
		{
			return "";
		}
		set
		{
		}
	}

	public RAutoInputSSCC()
	{
		InitializeComponent();
		// Clearing the prefix goes through txtData_TextChanged, so the start number also begins at
		// zero.
		this.txtData.Text = "";
		// Starts with ten serial digits, the widest width the prefix handler allows.
		this.txtFormat.DataValue = 10m;
		this.txtStartNum.NumberFormat = "0000000000";
		this.txtEndNum.NumberFormat = "0000000000";
	}

	private void txtData_Leave(object sender, EventArgs e)
	{
		// The serial width is 17 minus the prefix length, capped at 10. A 9-digit prefix gives 8.
		// A 5-digit prefix gives 12, capped to 10, which VerifyInputData later rejects for being
		// under 7 digits.
		int num = 17 - this.txtData.Text.Length;
		if (num > 10)
		{
			num = 10;
		}
		this.txtFormat.DataValue = num;
	}

	private void txtData_TextChanged(object sender, EventArgs e)
	{
		// When this changes the start box text, txt_TextChanged runs on that box, so SetCalcNum
		// refreshes the end and total boxes as well.
		this.txtStartNum.DataValue = decimal.Zero;
	}

	private void txtFormat_TextChanged(object sender, EventArgs e)
	{
		// For width 8 these steps give the format "00000000", a maximum of 99999999 and a length
		// limit of 8, so the typed serial is held to the room the prefix leaves.
		string numFormat = new string('0', (int)this.txtFormat.DataValue);
		string maxValStr = new string('9', (int)this.txtFormat.DataValue);
		this.txtStartNum.NumberFormat = numFormat;
		this.txtStartNum.MaxValue = decimal.Parse(maxValStr);
		this.txtStartNum.MaxLength = maxValStr.Length;
		// The end box gets only the padding, because it is read-only and SetCalcNum fills it.
		this.txtEndNum.NumberFormat = numFormat;
	}

	private void txt_TextChanged(object sender, EventArgs e)
	{
		// Start, step, count and copies all share this handler, so a change to any one of them
		// recomputes both derived boxes.
		SetCalcNum();
	}

	public void SetCalcNum()
	{
		// Total labels are count times copies, and the end number is start plus step times (count
		// minus 1). For example, start 100, step 5, count 4 and copies 2 give end 115 and total 8.
		this.txtSumNum.DataValue = this.txtAddNum.DataValue * this.txtCopyNum.DataValue;
		// With a count of 1 the step is ignored and the end equals the start.
		if ((int)this.txtAddNum.DataValue == 1)
		{
			this.txtEndNum.DataValue = this.txtStartNum.DataValue;
		}
		else
		{
			// The step box allows zero, so start 100, step 0 and count 3 give an end of 100.
			this.txtEndNum.DataValue = this.txtStartNum.DataValue + this.txtIncNum.DataValue * (this.txtAddNum.DataValue - decimal.One);
		}
	}

	public void VerifyInputData()
	{
		// Each failed check moves focus to the offending box before throwing, so the caller sees
		// only the first problem.
		if (this.txtData.Text.Length < 7)
		{
			this.txtData.Focus();
			throw new Exception("拡張子/事業者CDは7桁以上で入力してください。");
		}
		// Both length checks use the padded text, so a 9-digit prefix needs an 8-character serial.
		if (this.txtData.Text.Length + this.txtStartNum.Text.Length != 17)
		{
			this.txtStartNum.Focus();
			throw new Exception("開始番号の桁数が不正です。");
		}
		if (this.txtData.Text.Length + this.txtEndNum.Text.Length != 17)
		{
			this.txtEndNum.Focus();
			throw new Exception("終了番号の桁数が不正です。");
		}
		// Only the first code is checked, with "(00)" in front. Results 0, -304 and -305 pass, and
		// any other result throws the library's message for it.
		string barcode = "(00)" + this.txtData.Text + this.txtStartNum.Text;
		// The out value dmy is used only to build the error message when the result is not
		// accepted.
		int err = RSakuraBar.SBarVerifyData(REnum.EnumBarcodes.MEDICAL128, 1, barcode, out var dmy);
		switch (err)
		{
		default:
		{
			this.txtData.Focus();
			string errMsg = RSakuraBar.GetErrorMessge(err, dmy);
			throw new Exception(errMsg);
		}
		case 0:
		case -304:
		case -305:
			break;
		}
	}

	protected override void Dispose(bool disposing)
	{
		// The designer container is disposed only on an explicit dispose, not when disposing is
		// false.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Hooks start, step, count and copies to txt_TextChanged, the prefix to its change and leave
	/// handlers, and the hidden width box to txtFormat_TextChanged.
	/// </summary>
	private void InitializeComponent()
	{
		this.label13 = new System.Windows.Forms.Label();
		this.label1 = new System.Windows.Forms.Label();
		this.label12 = new System.Windows.Forms.Label();
		this.label6 = new System.Windows.Forms.Label();
		this.label11 = new System.Windows.Forms.Label();
		this.label4 = new System.Windows.Forms.Label();
		this.label8 = new System.Windows.Forms.Label();
		this.groupBox4 = new System.Windows.Forms.GroupBox();
		this.txtSumNum = new CustomComponent.RNumTextBox();
		this.txtCopyNum = new CustomComponent.RNumTextBox();
		this.txtAddNum = new CustomComponent.RNumTextBox();
		this.label10 = new System.Windows.Forms.Label();
		this.label9 = new System.Windows.Forms.Label();
		this.txtIncNum = new CustomComponent.RNumTextBox();
		this.label2 = new System.Windows.Forms.Label();
		this.txtData = new CustomComponent.RNumTextBox();
		this.txtEndNum = new CustomComponent.RNumTextBox();
		this.txtStartNum = new CustomComponent.RNumTextBox();
		this.txtFormat = new CustomComponent.RNumTextBox();
		this.groupBox4.SuspendLayout();
		base.SuspendLayout();
		this.label13.AutoSize = true;
		this.label13.Location = new System.Drawing.Point(23, 82);
		this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label13.Name = "label13";
		this.label13.Size = new System.Drawing.Size(55, 15);
		this.label13.TabIndex = 47;
		this.label13.Text = "連番桁数";
		this.label13.Visible = false;
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(23, 9);
		this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(99, 15);
		this.label1.TabIndex = 46;
		this.label1.Text = "拡張子/事業者CD";
		this.label12.AutoSize = true;
		this.label12.Location = new System.Drawing.Point(174, 16);
		this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label12.Name = "label12";
		this.label12.Size = new System.Drawing.Size(55, 15);
		this.label12.TabIndex = 6;
		this.label12.Text = "合計枚数";
		this.label6.AutoSize = true;
		this.label6.Location = new System.Drawing.Point(232, 9);
		this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(55, 15);
		this.label6.TabIndex = 45;
		this.label6.Text = "終了番号";
		this.label11.AutoSize = true;
		this.label11.Location = new System.Drawing.Point(118, 16);
		this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label11.Name = "label11";
		this.label11.Size = new System.Drawing.Size(44, 15);
		this.label11.TabIndex = 4;
		this.label11.Text = "コピー数";
		this.label4.AutoSize = true;
		this.label4.Location = new System.Drawing.Point(136, 10);
		this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(55, 15);
		this.label4.TabIndex = 44;
		this.label4.Text = "開始番号";
		this.label8.AutoSize = true;
		this.label8.Location = new System.Drawing.Point(203, 32);
		this.label8.Margin = new System.Windows.Forms.Padding(2);
		this.label8.Name = "label8";
		this.label8.Size = new System.Drawing.Size(19, 15);
		this.label8.TabIndex = 40;
		this.label8.Text = "～";
		this.groupBox4.Controls.Add(this.txtSumNum);
		this.groupBox4.Controls.Add(this.label12);
		this.groupBox4.Controls.Add(this.txtCopyNum);
		this.groupBox4.Controls.Add(this.label11);
		this.groupBox4.Controls.Add(this.txtAddNum);
		this.groupBox4.Controls.Add(this.label10);
		this.groupBox4.Controls.Add(this.label9);
		this.groupBox4.Controls.Add(this.txtIncNum);
		this.groupBox4.Location = new System.Drawing.Point(305, -5);
		this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
		this.groupBox4.Name = "groupBox4";
		this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
		this.groupBox4.Size = new System.Drawing.Size(268, 63);
		this.groupBox4.TabIndex = 43;
		this.groupBox4.TabStop = false;
		this.txtSumNum.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
		this.txtSumNum.DataValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtSumNum.DataValueString = "1";
		this.txtSumNum.DefaultValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtSumNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.txtSumNum.Location = new System.Drawing.Point(174, 34);
		this.txtSumNum.Margin = new System.Windows.Forms.Padding(2);
		this.txtSumNum.MaxLength = 6;
		this.txtSumNum.MaxValue = new decimal(new int[4] { 999999, 0, 0, 0 });
		this.txtSumNum.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtSumNum.Name = "txtSumNum";
		this.txtSumNum.NumberFormat = "##0";
		this.txtSumNum.ReadOnly = true;
		this.txtSumNum.Size = new System.Drawing.Size(86, 23);
		this.txtSumNum.TabIndex = 7;
		this.txtSumNum.TabStop = false;
		this.txtSumNum.Text = "1";
		this.txtSumNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.txtCopyNum.DataValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtCopyNum.DataValueString = "1";
		this.txtCopyNum.DefaultValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtCopyNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.txtCopyNum.Location = new System.Drawing.Point(118, 34);
		this.txtCopyNum.Margin = new System.Windows.Forms.Padding(2);
		this.txtCopyNum.MaxLength = 2;
		this.txtCopyNum.MaxValue = new decimal(new int[4] { 99, 0, 0, 0 });
		this.txtCopyNum.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtCopyNum.Name = "txtCopyNum";
		this.txtCopyNum.NumberFormat = "##0";
		this.txtCopyNum.Size = new System.Drawing.Size(52, 23);
		this.txtCopyNum.TabIndex = 5;
		this.txtCopyNum.Text = "1";
		this.txtCopyNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.txtCopyNum.TextChanged += new System.EventHandler(txt_TextChanged);
		this.txtAddNum.DataValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtAddNum.DataValueString = "1";
		this.txtAddNum.DefaultValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtAddNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.txtAddNum.Location = new System.Drawing.Point(62, 34);
		this.txtAddNum.Margin = new System.Windows.Forms.Padding(2);
		this.txtAddNum.MaxLength = 6;
		this.txtAddNum.MaxValue = new decimal(new int[4] { 999999, 0, 0, 0 });
		this.txtAddNum.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtAddNum.Name = "txtAddNum";
		this.txtAddNum.NumberFormat = "##0";
		this.txtAddNum.Size = new System.Drawing.Size(52, 23);
		this.txtAddNum.TabIndex = 3;
		this.txtAddNum.Text = "1";
		this.txtAddNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.txtAddNum.TextChanged += new System.EventHandler(txt_TextChanged);
		this.label10.AutoSize = true;
		this.label10.Location = new System.Drawing.Point(62, 16);
		this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label10.Name = "label10";
		this.label10.Size = new System.Drawing.Size(43, 15);
		this.label10.TabIndex = 2;
		this.label10.Text = "追加数";
		this.label9.AutoSize = true;
		this.label9.Location = new System.Drawing.Point(6, 16);
		this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label9.Name = "label9";
		this.label9.Size = new System.Drawing.Size(43, 15);
		this.label9.TabIndex = 0;
		this.label9.Text = "増加値";
		this.txtIncNum.DataValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtIncNum.DataValueString = "1";
		this.txtIncNum.DefaultValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtIncNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.txtIncNum.Location = new System.Drawing.Point(6, 34);
		this.txtIncNum.Margin = new System.Windows.Forms.Padding(2);
		this.txtIncNum.MaxLength = 6;
		this.txtIncNum.MaxValue = new decimal(new int[4] { 999999, 0, 0, 0 });
		this.txtIncNum.MinValue = new decimal(new int[4] { 0, 0, 0, 65536 });
		this.txtIncNum.Name = "txtIncNum";
		this.txtIncNum.NumberFormat = "##0";
		this.txtIncNum.Size = new System.Drawing.Size(52, 23);
		this.txtIncNum.TabIndex = 1;
		this.txtIncNum.Text = "1";
		this.txtIncNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.txtIncNum.TextChanged += new System.EventHandler(txt_TextChanged);
		this.label2.AutoSize = true;
		this.label2.Location = new System.Drawing.Point(15, 32);
		this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(27, 15);
		this.label2.TabIndex = 48;
		this.label2.Text = "(00)";
		this.txtData.DataValue = new decimal(new int[4]);
		this.txtData.DataValueString = "0";
		this.txtData.DefaultValue = new decimal(new int[4] { 0, 0, 0, 65536 });
		this.txtData.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.txtData.IsEmptyPermit = true;
		this.txtData.IsValueVerify = false;
		this.txtData.Location = new System.Drawing.Point(50, 29);
		this.txtData.Margin = new System.Windows.Forms.Padding(2);
		this.txtData.MaxLength = 10;
		this.txtData.MaxValue = new decimal(new int[4] { 1410065407, 2, 0, 0 });
		this.txtData.MinValue = new decimal(new int[4] { 0, 0, 0, 65536 });
		this.txtData.Name = "txtData";
		this.txtData.NumberFormat = "";
		this.txtData.Size = new System.Drawing.Size(72, 23);
		this.txtData.TabIndex = 38;
		this.txtData.Text = "0";
		this.txtData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.txtData.TextChanged += new System.EventHandler(txtData_TextChanged);
		this.txtData.Leave += new System.EventHandler(txtData_Leave);
		this.txtEndNum.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
		this.txtEndNum.DataValue = new decimal(new int[4]);
		this.txtEndNum.DataValueString = "0";
		this.txtEndNum.DefaultValue = new decimal(new int[4] { 0, 0, 0, 65536 });
		this.txtEndNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.txtEndNum.Location = new System.Drawing.Point(226, 29);
		this.txtEndNum.Margin = new System.Windows.Forms.Padding(2);
		this.txtEndNum.MaxLength = 10;
		this.txtEndNum.MaxValue = new decimal(new int[4] { 1410065407, 2, 0, 0 });
		this.txtEndNum.MinValue = new decimal(new int[4] { 0, 0, 0, 65536 });
		this.txtEndNum.Name = "txtEndNum";
		this.txtEndNum.NumberFormat = "0000000000";
		this.txtEndNum.ReadOnly = true;
		this.txtEndNum.Size = new System.Drawing.Size(73, 23);
		this.txtEndNum.TabIndex = 41;
		this.txtEndNum.TabStop = false;
		this.txtEndNum.Text = "0000000000";
		this.txtEndNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.txtStartNum.DataValue = new decimal(new int[4]);
		this.txtStartNum.DataValueString = "0";
		this.txtStartNum.DefaultValue = new decimal(new int[4] { 0, 0, 0, 65536 });
		this.txtStartNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.txtStartNum.Location = new System.Drawing.Point(126, 29);
		this.txtStartNum.Margin = new System.Windows.Forms.Padding(2);
		this.txtStartNum.MaxLength = 10;
		this.txtStartNum.MaxValue = new decimal(new int[4] { 1410065407, 2, 0, 0 });
		this.txtStartNum.MinValue = new decimal(new int[4] { 0, 0, 0, 65536 });
		this.txtStartNum.Name = "txtStartNum";
		this.txtStartNum.NumberFormat = "0000000000";
		this.txtStartNum.Size = new System.Drawing.Size(73, 23);
		this.txtStartNum.TabIndex = 39;
		this.txtStartNum.Text = "0000000000";
		this.txtStartNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.txtStartNum.TextChanged += new System.EventHandler(txt_TextChanged);
		this.txtFormat.BackColor = System.Drawing.SystemColors.Window;
		this.txtFormat.DataValue = new decimal(new int[4] { 7, 0, 0, 0 });
		this.txtFormat.DataValueString = "7";
		this.txtFormat.DefaultValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtFormat.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.txtFormat.Location = new System.Drawing.Point(23, 101);
		this.txtFormat.Margin = new System.Windows.Forms.Padding(2);
		this.txtFormat.MaxLength = 2;
		this.txtFormat.MaxValue = new decimal(new int[4] { 17, 0, 0, 0 });
		this.txtFormat.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.txtFormat.Name = "txtFormat";
		this.txtFormat.NumberFormat = "##0";
		this.txtFormat.Size = new System.Drawing.Size(52, 23);
		this.txtFormat.TabIndex = 42;
		this.txtFormat.TabStop = false;
		this.txtFormat.Text = "7";
		this.txtFormat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.txtFormat.Visible = false;
		this.txtFormat.TextChanged += new System.EventHandler(txtFormat_TextChanged);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		base.Controls.Add(this.label2);
		base.Controls.Add(this.txtData);
		base.Controls.Add(this.label13);
		base.Controls.Add(this.label1);
		base.Controls.Add(this.txtEndNum);
		base.Controls.Add(this.txtStartNum);
		base.Controls.Add(this.label6);
		base.Controls.Add(this.label4);
		base.Controls.Add(this.label8);
		base.Controls.Add(this.groupBox4);
		base.Controls.Add(this.txtFormat);
		base.Margin = new System.Windows.Forms.Padding(4);
		base.Name = "RAutoInputSSCC";
		base.Size = new System.Drawing.Size(651, 145);
		this.groupBox4.ResumeLayout(false);
		this.groupBox4.PerformLayout();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
