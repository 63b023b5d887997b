/*
 * Size dialog for the postal customer barcode (YUBAR). Like frmObjBarcodeSize2, it loads the
 * barcode's size record with SetObject, offers the three sizing modes (preset, module width,
 * overall width) and writes the controls back with UpdateObject. The postal barcode has no bar
 * height and no readable text, so only the module width, overall width, correction and quiet zone
 * are kept. Millimetre values are snapped to the printer resolution that SetObject stores.
 */
#nullable disable
namespace VeltaTor;

using System;
using System.Drawing;
using System.Windows.Forms;
using DalraNor.SakuraBar;
using DalraNor.SakuraBar.GraphPaper;
using CustomComponent;
using CustomClass;

/// <summary>
/// バーコードサイズ設定（郵便カスタマバーコード）
/// </summary>
public class frmObjBarcodeSize7 : Form
{
	/// <summary>
	/// Set only by SetObject; UpdateSize and the Leave and TextChanged handlers read it.
	/// </summary>
	private RResolution.SizeDecimal printerRealDPI;
	private REnum.EnumBarcodes barcode;

	private RadioButton rdoBarcodeEasy, rdoBarcodeDetails, rdoBarcodeWhole;
	private GroupBox grpBarcodeEasy, grpBarcodeDetails, grpBarcodeWhole, grpBarcodeCorrect;
	private ComboBox cmbSize, cmbCorrect;
	private RNumTextBox txtModule, txtWidthWhole, txtCorrect, txtQuietZone;
	private Label lblCorrect;
	private RGradientButton btnOk, btnCancel;

	public frmObjBarcodeSize7()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Each radio switch re-enables the groups and resets the module width to the current preset.
	/// </summary>
	private void rdoBarcode_CheckedChanged(object sender, EventArgs e)
	{
		this.SetControlEnabled();
		this.UpdateSize();
	}

	private void cmbSize_SelectedIndexChanged(object sender, EventArgs e)
	{
		this.UpdateSize();
	}

	/// <summary>
	/// Snaps the typed module width to the horizontal printer resolution on leaving the box.
	/// </summary>
	private void txtModule_Leave(object sender, EventArgs e)
	{
		this.txtModule.DataValue = RResolution.ReCalcMMAtDpi(this.txtModule.DataValue, this.printerRealDPI.Width);
	}

	/// <summary>
	/// The quiet zone is horizontal, so it also snaps to the Width resolution.
	/// </summary>
	private void txtQuietZone_Leave(object sender, EventArgs e)
	{
		this.txtQuietZone.DataValue = RResolution.ReCalcMMAtDpi(this.txtQuietZone.DataValue, this.printerRealDPI.Width);
	}

	private void txtCorrect_TextChanged(object sender, EventArgs e)
	{
		// The dot count is cast to int and shown in millimetres at the horizontal resolution.
		this.lblCorrect.Text = "( " + RResolution.Pix2MmAtDpi((int)this.txtCorrect.DataValue, this.printerRealDPI.Width).ToString("0.000") + "mm )";
	}

	private void btnOk_Click(object sender, EventArgs e)
	{
		// Moves focus so the box being edited raises Leave before the dialog closes.
		this.btnOk.Focus();
	}

	/// <summary>
	/// 画面へ設定する
	/// </summary>
	public void SetObject(RObjBarcode obj, RResolution.SizeDecimal dpi)
	{
		RObjBarcodeSize sizeObj = obj.GetBarcodeSize();
		// Both fields must be set before the radios and cmbSize change, because their events call
		// UpdateSize.
		this.printerRealDPI = dpi;
		this.barcode = obj.GetBarcodeType;

		// The radios fire UpdateSize; the stored values assigned below overwrite the presets.
		this.rdoBarcodeEasy.Checked = (sizeObj.SettingKind == RObjBarcodeSize.EnumSettingKind.Easy);
		this.rdoBarcodeDetails.Checked = (sizeObj.SettingKind == RObjBarcodeSize.EnumSettingKind.Details);
		this.rdoBarcodeWhole.Checked = (sizeObj.SettingKind == RObjBarcodeSize.EnumSettingKind.WholeSize);
		// This fires UpdateSize; the stored module width on the next line then replaces the preset
		// value.
		this.cmbSize.SelectedIndex = sizeObj.EasySize;
		this.txtModule.DataValue = RResolution.ReCalcMMAtDpi(sizeObj.ModuleWidth, this.printerRealDPI.Width);
		this.txtWidthWhole.DataValue = sizeObj.WholeSize;
		// The magnitude goes to the box and the sign to the combo: -2 gives 2 with index 1, and 0
		// gives 0 with index 0.
		this.txtCorrect.DataValue = (decimal)Math.Abs(sizeObj.Correct);
		this.cmbCorrect.SelectedIndex = Convert.ToInt32(sizeObj.Correct < 0);
		this.txtQuietZone.DataValue = RResolution.ReCalcMMAtDpi(sizeObj.QuietZone, this.printerRealDPI.Width);

		// Needed when no radio's state changes, since then no CheckedChanged runs.
		this.SetControlEnabled();
	}

	/// <summary>
	/// オブジェクトへ設定する
	/// </summary>
	public void UpdateObject(RObjBarcode obj)
	{
		RObjBarcodeSize sizeObj = obj.GetBarcodeSize();
		if (this.rdoBarcodeEasy.Checked)
		{
			sizeObj.SettingKind = RObjBarcodeSize.EnumSettingKind.Easy;
		}
		else if (this.rdoBarcodeDetails.Checked)
		{
			sizeObj.SettingKind = RObjBarcodeSize.EnumSettingKind.Details;
		}
		else
		{
			// WholeSize is also stored when no radio is checked.
			sizeObj.SettingKind = RObjBarcodeSize.EnumSettingKind.WholeSize;
		}
		sizeObj.EasySize = this.cmbSize.SelectedIndex;
		sizeObj.ModuleWidth = this.txtModule.DataValue;
		// No height is written, so the record's BacodeHeight keeps whatever it held.
		sizeObj.WholeSize = this.txtWidthWhole.DataValue;
		// Index 1 of cmbCorrect stores the dot count negated, as frmObjBarcodeSize2 does.
		sizeObj.Correct = (int)this.txtCorrect.DataValue * (this.cmbCorrect.SelectedIndex == 0 ? 1 : -1);
		sizeObj.QuietZone = this.txtQuietZone.DataValue;
	}

	private void SetControlEnabled()
	{
		this.grpBarcodeEasy.Enabled = this.rdoBarcodeEasy.Checked;
		this.grpBarcodeDetails.Enabled = this.rdoBarcodeDetails.Checked;
		this.grpBarcodeWhole.Enabled = this.rdoBarcodeWhole.Checked;
		// Correction applies only to the preset and module-width modes.
		this.grpBarcodeCorrect.Enabled = !this.rdoBarcodeWhole.Checked;
	}

	/// <summary>
	/// [サイズ]設定
	/// </summary>
	private void UpdateSize()
	{
		// Only the module width has a preset here, taken from the barcode type and the 小/中/大
		// index.
		this.txtModule.DataValue = RResolution.ReCalcMMAtDpi(RObjBarcode.GetModuleWidth(this.barcode, this.cmbSize.SelectedIndex), this.printerRealDPI.Width);
	}

	/// <summary>
	/// Adds a caption and a millimetre (or dot) box to a group.
	/// </summary>
	private static RNumTextBox AddNumBox(Control parent, string caption, string unit, int y, string format, decimal max)
	{
		// The caption and unit labels are offset 3 px down to line up with the box text.
		RNumTextBox txt = new RNumTextBox { Location = new Point(130, y), Size = new Size(70, 23), NumberFormat = format, MaxValue = max, TextAlign = HorizontalAlignment.Right, ImeMode = ImeMode.Disable };
		parent.Controls.Add(new Label { Text = caption, Location = new Point(12, y + 3), AutoSize = true });
		parent.Controls.Add(txt);
		parent.Controls.Add(new Label { Text = unit, Location = new Point(205, y + 3), AutoSize = true });
		return txt;
	}

	/// <summary>
	/// Events are wired last so that building the item lists fires no handlers.
	/// </summary>
	private void InitializeComponent()
	{
		this.rdoBarcodeEasy = new RadioButton { Text = "簡易設定", Location = new Point(12, 10), AutoSize = true };
		this.grpBarcodeEasy = new GroupBox { Location = new Point(12, 32), Size = new Size(290, 55) };
		this.cmbSize = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, 20), Size = new Size(100, 23) };
		this.cmbSize.Items.AddRange(new object[] { "小", "中", "大" });
		this.grpBarcodeEasy.Controls.Add(new Label { Text = "サイズ", Location = new Point(12, 23), AutoSize = true });
		this.grpBarcodeEasy.Controls.Add(this.cmbSize);

		this.rdoBarcodeDetails = new RadioButton { Text = "詳細設定", Location = new Point(12, 95), AutoSize = true };
		this.grpBarcodeDetails = new GroupBox { Location = new Point(12, 117), Size = new Size(290, 55) };
		this.txtModule = AddNumBox(this.grpBarcodeDetails, "モジュール幅", "mm", 20, "##0.000", 9.999m);

		this.rdoBarcodeWhole = new RadioButton { Text = "全体幅設定", Location = new Point(12, 180), AutoSize = true };
		this.grpBarcodeWhole = new GroupBox { Location = new Point(12, 202), Size = new Size(290, 55) };
		this.txtWidthWhole = AddNumBox(this.grpBarcodeWhole, "全体幅", "mm", 20, "##0.0", 999.9m);

		this.grpBarcodeCorrect = new GroupBox { Text = "最小部補正", Location = new Point(315, 10), Size = new Size(290, 85) };
		this.txtCorrect = AddNumBox(this.grpBarcodeCorrect, "補正ドット数", "dot", 20, "##0", 99m);
		this.cmbCorrect = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 52), Size = new Size(95, 23) };
		this.cmbCorrect.Items.AddRange(new object[] { "広くする", "狭くする" });
		this.lblCorrect = new Label { Location = new Point(130, 55), AutoSize = true };
		this.grpBarcodeCorrect.Controls.Add(this.cmbCorrect);
		this.grpBarcodeCorrect.Controls.Add(this.lblCorrect);

		GroupBox grpBarcodeQuietZone = new GroupBox { Text = "クワイエットゾーン", Location = new Point(315, 100), Size = new Size(290, 55) };
		this.txtQuietZone = AddNumBox(grpBarcodeQuietZone, "左右の余白", "mm", 20, "##0.000", 99.999m);

		this.btnOk = new RGradientButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(420, 270), Size = new Size(88, 25), StartColor = Color.LightCyan, EndColor = Color.LightCyan };
		this.btnCancel = new RGradientButton { Text = "キャンセル", DialogResult = DialogResult.Cancel, Location = new Point(517, 270), Size = new Size(88, 25), StartColor = Color.LightCyan, EndColor = Color.LightCyan };

		this.rdoBarcodeEasy.CheckedChanged += this.rdoBarcode_CheckedChanged;
		this.rdoBarcodeDetails.CheckedChanged += this.rdoBarcode_CheckedChanged;
		this.rdoBarcodeWhole.CheckedChanged += this.rdoBarcode_CheckedChanged;
		this.cmbSize.SelectedIndexChanged += this.cmbSize_SelectedIndexChanged;
		this.txtModule.Leave += this.txtModule_Leave;
		this.txtQuietZone.Leave += this.txtQuietZone_Leave;
		this.txtCorrect.TextChanged += this.txtCorrect_TextChanged;
		this.btnOk.Click += this.btnOk_Click;

		this.Controls.AddRange(new Control[] { this.rdoBarcodeEasy, this.grpBarcodeEasy, this.rdoBarcodeDetails, this.grpBarcodeDetails, this.rdoBarcodeWhole, this.grpBarcodeWhole, this.grpBarcodeCorrect, grpBarcodeQuietZone, this.btnOk, this.btnCancel });
		this.AcceptButton = this.btnOk;
		this.CancelButton = this.btnCancel;
		this.AutoScaleMode = AutoScaleMode.None;
		this.BackColor = Color.White;
		this.ClientSize = new Size(618, 308);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = "バーコードサイズ設定";
	}
}
