/*
 * Size dialog for ITF barcodes with an option other than 0 (ITF14). Like frmObjBarcodeSize2, it
 * loads the barcode's size record and readable-text settings with SetObject, offers the three
 * sizing modes (preset, module width and height, overall width) and writes the controls back with
 * UpdateObject. The preset list has the five ITF14 steps of RObjBarcode.GetModuleWidth and
 * GetBarcodeHeight. Millimetre values are snapped to the printer resolution that SetObject stores.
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
/// バーコードサイズ設定（ITF14）
/// </summary>
public class frmObjBarcodeSize6 : Form
{
	private Font newFont;
	/// <summary>
	/// Set only by SetObject; each millimetre snap uses Width for horizontal values and Height for
	/// vertical ones.
	/// </summary>
	protected RResolution.SizeDecimal printerRealDPI;
	protected REnum.EnumBarcodes barcode;
	/// <summary>
	/// True while SetObject loads the font name and size, so SetFont does not rebuild newFont from
	/// a name paired with the old size.
	/// </summary>
	private bool isStopEvent;

	private RadioButton rdoBarcodeEasy, rdoBarcodeDetails;
	protected RadioButton rdoBarcodeWhole;
	private GroupBox grpBarcodeEasy, grpBarcodeCorrect, grpUnderString;
	protected GroupBox grpBarcodeDetails, grpBarcodeWhole;
	protected ComboBox cmbSize;
	private ComboBox cmbCorrect, cmbAlign;
	protected RNumTextBox txtModule, txtHeight;
	private RNumTextBox txtWidthWhole, txtHeightWhole, txtCorrect, txtQuietZone, txtStrPosY;
	private Label lblCorrect;
	private RFontComboBox cmbFont;
	private RNumComboBox cmbFontSize;
	protected RGradientButton btnOk, btnCancel;

	public frmObjBarcodeSize6()
	{
		InitializeComponent();
		this.cmbFont.SetFontName();
	}

	private void rdoBarcode_CheckedChanged(object sender, EventArgs e)
	{
		this.SetControlEnabled();
		this.UpdateSize();
	}

	private void cmbSize_SelectedIndexChanged(object sender, EventArgs e)
	{
		this.UpdateSize();
	}

	private void txtModule_Leave(object sender, EventArgs e)
	{
		// Snaps the typed module width to the horizontal printer resolution when the box loses
		// focus.
		this.txtModule.DataValue = RResolution.ReCalcMMAtDpi(this.txtModule.DataValue, this.printerRealDPI.Width);
	}

	private void txtHeight_Leave(object sender, EventArgs e)
	{
		// Bar height is vertical, so it snaps to the Height resolution rather than Width.
		this.txtHeight.DataValue = RResolution.ReCalcMMAtDpi(this.txtHeight.DataValue, this.printerRealDPI.Height);
	}

	private void txtQuietZone_Leave(object sender, EventArgs e)
	{
		this.txtQuietZone.DataValue = RResolution.ReCalcMMAtDpi(this.txtQuietZone.DataValue, this.printerRealDPI.Width);
	}

	private void txtCorrect_TextChanged(object sender, EventArgs e)
	{
		// Shows the dot count as millimetres at the horizontal resolution; the value is cast to
		// int first, so any fraction is dropped.
		this.lblCorrect.Text = "( " + RResolution.Pix2MmAtDpi((int)this.txtCorrect.DataValue, this.printerRealDPI.Width).ToString("0.000") + "mm )";
	}

	private void cmbFont_Changed(object sender, EventArgs e)
	{
		this.SetFont();
	}

	private void btnOk_Click(object sender, EventArgs e)
	{
		// Moves focus so the box being edited raises Leave before the dialog closes.
		this.btnOk.Focus();
	}

	/// <summary>
	/// 画面へ設定する
	/// </summary>
	public virtual void SetObject(RObjBarcode obj, RResolution.SizeDecimal dpi)
	{
		RObjBarcodeSize sizeObj = obj.GetBarcodeSize();
		// printerRealDPI and barcode must be set before the radios and cmbSize below, because
		// their events call UpdateSize, which reads both fields.
		this.printerRealDPI = dpi;
		this.barcode = obj.GetBarcodeType;

		// The radios fire UpdateSize; the stored values assigned below overwrite the presets.
		this.rdoBarcodeEasy.Checked = (sizeObj.SettingKind == RObjBarcodeSize.EnumSettingKind.Easy);
		this.rdoBarcodeDetails.Checked = (sizeObj.SettingKind == RObjBarcodeSize.EnumSettingKind.Details);
		this.rdoBarcodeWhole.Checked = (sizeObj.SettingKind == RObjBarcodeSize.EnumSettingKind.WholeSize);
		// Selecting the preset also fires UpdateSize; the next two lines then put back the stored
		// module width and height.
		this.cmbSize.SelectedIndex = sizeObj.EasySize;
		this.txtModule.DataValue = RResolution.ReCalcMMAtDpi(sizeObj.ModuleWidth, this.printerRealDPI.Width);
		this.txtHeight.DataValue = RResolution.ReCalcMMAtDpi(sizeObj.BacodeHeight, this.printerRealDPI.Height);
		this.txtWidthWhole.DataValue = sizeObj.WholeSize;
		// The whole-width height box gets the same stored height as txtHeight, but unsnapped.
		this.txtHeightWhole.DataValue = sizeObj.BacodeHeight;
		// The signed correction is split into size and direction: -3 gives 3 with index 1
		// (Convert.ToInt32(true)), and 2 gives 2 with index 0.
		this.txtCorrect.DataValue = (decimal)Math.Abs(sizeObj.Correct);
		this.cmbCorrect.SelectedIndex = Convert.ToInt32(sizeObj.Correct < 0);
		this.txtQuietZone.DataValue = RResolution.ReCalcMMAtDpi(sizeObj.QuietZone, this.printerRealDPI.Width);

		this.newFont = obj.UnderStringFont;
		this.isStopEvent = true;
		// IndexOf returns -1 for a name not in the list, which leaves the font combo with no
		// selection.
		this.cmbFont.SelectedIndex = this.cmbFont.Items.IndexOf(this.newFont.Name);
		this.cmbFontSize.DataValue = (decimal)this.newFont.Size;
		this.isStopEvent = false;
		this.cmbAlign.SelectedIndex = obj.UnderStringAlign;
		this.txtStrPosY.DataValue = obj.UnderStringPosY;

		// Called directly as well, since no CheckedChanged fires when the stored kind leaves every
		// radio as it was.
		this.SetControlEnabled();
	}

	/// <summary>
	/// オブジェクトへ設定する
	/// </summary>
	public virtual void UpdateObject(RObjBarcode obj)
	{
		RObjBarcodeSize sizeObj = obj.GetBarcodeSize();
		// WholeSize is the fallback whenever neither of the first two radios is checked, including
		// when none is.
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
			sizeObj.SettingKind = RObjBarcodeSize.EnumSettingKind.WholeSize;
		}
		sizeObj.EasySize = this.cmbSize.SelectedIndex;
		sizeObj.ModuleWidth = this.txtModule.DataValue;
		sizeObj.WholeSize = this.txtWidthWhole.DataValue;
		// Easy and Details both take txtHeight, which UpdateSize has filled from the preset in
		// Easy mode.
		sizeObj.BacodeHeight = this.rdoBarcodeWhole.Checked ? this.txtHeightWhole.DataValue : this.txtHeight.DataValue;
		// Index 1 of cmbCorrect stores the dot count negated, as frmObjBarcodeSize2 does.
		sizeObj.Correct = (int)this.txtCorrect.DataValue * (this.cmbCorrect.SelectedIndex == 0 ? 1 : -1);
		sizeObj.QuietZone = this.txtQuietZone.DataValue;

		obj.UnderStringFont = this.newFont;
		obj.UnderStringAlign = this.cmbAlign.SelectedIndex;
		obj.UnderStringPosY = this.txtStrPosY.DataValue;
	}

	private void SetControlEnabled()
	{
		this.grpBarcodeEasy.Enabled = this.rdoBarcodeEasy.Checked;
		this.grpBarcodeDetails.Enabled = this.rdoBarcodeDetails.Checked;
		this.grpBarcodeWhole.Enabled = this.rdoBarcodeWhole.Checked;
		// Correction is disabled in whole-width mode, yet UpdateObject still writes its values.
		this.grpBarcodeCorrect.Enabled = !this.rdoBarcodeWhole.Checked;
	}

	/// <summary>
	/// [サイズ]設定
	/// </summary>
	protected virtual void UpdateSize()
	{
		// Replaces both detail boxes with the preset for this barcode type and size index. Because
		// every radio change calls this, switching to Details discards typed values.
		this.txtModule.DataValue = RResolution.ReCalcMMAtDpi(RObjBarcode.GetModuleWidth(this.barcode, this.cmbSize.SelectedIndex), this.printerRealDPI.Width);
		this.txtHeight.DataValue = RResolution.ReCalcMMAtDpi(RObjBarcode.GetBarcodeHeight(this.barcode, this.cmbSize.SelectedIndex), this.printerRealDPI.Height);
	}

	private void SetFont()
	{
		if (this.isStopEvent)
		{
			return;
		}
		// The size is truncated to int, so 10.5 becomes 10; the style comes from the previous
		// newFont, which SetObject must have set.
		this.newFont = new Font(this.cmbFont.Text, (float)(int)this.cmbFontSize.DataValue, this.newFont.Style);
	}

	/// <summary>
	/// Adds a caption and a millimetre (or dot) box to a group.
	/// </summary>
	protected static RNumTextBox AddNumBox(Control parent, string caption, string unit, int y, string format, decimal max)
	{
		// Labels sit 3 px below the box top so their text lines up with the box text.
		RNumTextBox txt = new RNumTextBox { Location = new Point(130, y), Size = new Size(70, 23), NumberFormat = format, MaxValue = max, TextAlign = HorizontalAlignment.Right, ImeMode = ImeMode.Disable };
		parent.Controls.Add(new Label { Text = caption, Location = new Point(12, y + 3), AutoSize = true });
		parent.Controls.Add(txt);
		parent.Controls.Add(new Label { Text = unit, Location = new Point(205, y + 3), AutoSize = true });
		return txt;
	}

	/// <summary>
	/// Handlers are attached only after the controls and item lists are built, so filling them
	/// raises no events; cmbFontSize's Leave also goes to cmbFont_Changed so that a typed size is
	/// applied.
	/// </summary>
	private void InitializeComponent()
	{
		this.rdoBarcodeEasy = new RadioButton { Text = "簡易設定", Location = new Point(12, 10), AutoSize = true };
		this.grpBarcodeEasy = new GroupBox { Location = new Point(12, 32), Size = new Size(290, 55) };
		this.cmbSize = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, 20), Size = new Size(100, 23) };
		this.cmbSize.Items.AddRange(new object[] { "0.25倍", "0.5倍", "0.8倍", "1.0倍", "1.2倍" });
		this.grpBarcodeEasy.Controls.Add(new Label { Text = "サイズ", Location = new Point(12, 23), AutoSize = true });
		this.grpBarcodeEasy.Controls.Add(this.cmbSize);

		this.rdoBarcodeDetails = new RadioButton { Text = "詳細設定", Location = new Point(12, 95), AutoSize = true };
		this.grpBarcodeDetails = new GroupBox { Location = new Point(12, 117), Size = new Size(290, 85) };
		this.txtModule = AddNumBox(this.grpBarcodeDetails, "モジュール幅", "mm", 20, "##0.000", 9.999m);
		this.txtHeight = AddNumBox(this.grpBarcodeDetails, "バーの高さ", "mm", 50, "##0.000", 999.999m);

		this.rdoBarcodeWhole = new RadioButton { Text = "全体幅設定", Location = new Point(12, 210), AutoSize = true };
		this.grpBarcodeWhole = new GroupBox { Location = new Point(12, 232), Size = new Size(290, 85) };
		this.txtWidthWhole = AddNumBox(this.grpBarcodeWhole, "全体幅", "mm", 20, "##0.0", 999.9m);
		this.txtHeightWhole = AddNumBox(this.grpBarcodeWhole, "バーの高さ", "mm", 50, "##0.000", 999.999m);

		this.grpBarcodeCorrect = new GroupBox { Text = "最小部補正", Location = new Point(315, 10), Size = new Size(290, 85) };
		this.txtCorrect = AddNumBox(this.grpBarcodeCorrect, "補正ドット数", "dot", 20, "##0", 99m);
		this.cmbCorrect = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 52), Size = new Size(95, 23) };
		this.cmbCorrect.Items.AddRange(new object[] { "広くする", "狭くする" });
		this.lblCorrect = new Label { Location = new Point(130, 55), AutoSize = true };
		this.grpBarcodeCorrect.Controls.Add(this.cmbCorrect);
		this.grpBarcodeCorrect.Controls.Add(this.lblCorrect);

		GroupBox grpBarcodeQuietZone = new GroupBox { Text = "クワイエットゾーン", Location = new Point(315, 100), Size = new Size(290, 55) };
		this.txtQuietZone = AddNumBox(grpBarcodeQuietZone, "左右の余白", "mm", 20, "##0.000", 99.999m);

		this.grpUnderString = new GroupBox { Text = "可視文字", Location = new Point(315, 160), Size = new Size(290, 157) };
		this.cmbFont = new RFontComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, 20), Size = new Size(150, 23) };
		this.cmbFontSize = new RNumComboBox { Location = new Point(130, 50), Size = new Size(70, 23), NumberFormat = "#,##0", MinValue = 1m, MaxValue = 999m };
		this.cmbFontSize.Items.AddRange(new object[] { "6", "8", "9", "10", "11", "12", "14", "16", "18", "20", "22", "24", "26", "28", "36", "48", "72" });
		this.cmbAlign = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, 80), Size = new Size(104, 23) };
		this.cmbAlign.Items.AddRange(new object[] { "左寄せ", "センタリング", "右寄せ", "均等割付" });
		this.grpUnderString.Controls.Add(new Label { Text = "フォント", Location = new Point(12, 23), AutoSize = true });
		this.grpUnderString.Controls.Add(this.cmbFont);
		this.grpUnderString.Controls.Add(new Label { Text = "サイズ", Location = new Point(12, 53), AutoSize = true });
		this.grpUnderString.Controls.Add(this.cmbFontSize);
		this.grpUnderString.Controls.Add(new Label { Text = "配置", Location = new Point(12, 83), AutoSize = true });
		this.grpUnderString.Controls.Add(this.cmbAlign);
		this.txtStrPosY = AddNumBox(this.grpUnderString, "バーからの間隔", "mm", 112, "##0.000", 99.999m);

		this.btnOk = new RGradientButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(420, 330), Size = new Size(88, 25), StartColor = Color.LightCyan, EndColor = Color.LightCyan };
		this.btnCancel = new RGradientButton { Text = "キャンセル", DialogResult = DialogResult.Cancel, Location = new Point(517, 330), Size = new Size(88, 25), StartColor = Color.LightCyan, EndColor = Color.LightCyan };

		this.rdoBarcodeEasy.CheckedChanged += this.rdoBarcode_CheckedChanged;
		this.rdoBarcodeDetails.CheckedChanged += this.rdoBarcode_CheckedChanged;
		this.rdoBarcodeWhole.CheckedChanged += this.rdoBarcode_CheckedChanged;
		this.cmbSize.SelectedIndexChanged += this.cmbSize_SelectedIndexChanged;
		this.txtModule.Leave += this.txtModule_Leave;
		this.txtHeight.Leave += this.txtHeight_Leave;
		this.txtQuietZone.Leave += this.txtQuietZone_Leave;
		this.txtCorrect.TextChanged += this.txtCorrect_TextChanged;
		this.cmbFont.SelectedIndexChanged += this.cmbFont_Changed;
		this.cmbFontSize.Leave += this.cmbFont_Changed;
		this.btnOk.Click += this.btnOk_Click;

		this.Controls.AddRange(new Control[] { this.rdoBarcodeEasy, this.grpBarcodeEasy, this.rdoBarcodeDetails, this.grpBarcodeDetails, this.rdoBarcodeWhole, this.grpBarcodeWhole, this.grpBarcodeCorrect, grpBarcodeQuietZone, this.grpUnderString, this.btnOk, this.btnCancel });
		this.AcceptButton = this.btnOk;
		this.CancelButton = this.btnCancel;
		this.AutoScaleMode = AutoScaleMode.None;
		this.BackColor = Color.White;
		this.ClientSize = new Size(618, 368);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = "バーコードサイズ設定";
	}
}
