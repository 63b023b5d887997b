/*
 * Loads a barcode object's size and under-text settings into the dialog, lets the user edit them,
 * and writes them back to the object. SetObject must run first: it stores the printer DPI and
 * barcode type that every conversion and minimum-height calculation reads. Switching sizing mode
 * or preset size runs UpdateSize, then UpdateMinSize, then UpdateHeightToMin, which resets module
 * width and heights. Leave handlers pass each millimetre value through RResolution.ReCalcMMAtDpi,
 * using horizontal DPI for widths and vertical DPI for heights. UpdateObject copies the controls
 * back into the object's size record and font fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CustomClass;
using CustomComponent;
using DalraNor;
using DalraNor.SakuraBar;
using DalraNor.SakuraBar.GraphPaper;

namespace VeltaTor;

///
/// バーコードオブジェクトの詳細設定画面のサイズ設定画面クラス
/// 
public class frmObjBarcodeSize5 : Form
{
	//フォント設定
	private Font newFont;

	//プリンタの実際のDPI
	private RResolution.SizeDecimal printerRealDPI;

	//バーコードの種類
	private REnum.EnumBarcodes barcode;

	//処理を止める場合
	private bool isStopEvent;

	private IContainer components;

	private GroupBox grpUnderString;

	private Label label17;

	/// <summary>
	/// Gap between the bars and the text in millimetres, limited to 0 to 10 by the designer; unlike
	/// the size boxes it has no Leave handler, so the value is stored as typed.
	/// </summary>
	private RNumTextBox txtStrPosY;

	private Label label18;

	/// <summary>
	/// A drop-down list of fixed font names; SetObject selects by exact name, so a font not in this
	/// list leaves it unselected.
	/// </summary>
	private RFontComboBox cmbFont;

	private Label label11;

	/// <summary>
	/// Its four entries map to indices 0 to 3, which UpdateObject stores unchanged as the object's
	/// alignment.
	/// </summary>
	private ComboBox cmbAlign;

	private Label label12;

	private Label label19;

	/// <summary>
	/// An editable numeric combo from 1 to 300; only its Leave event rebuilds newFont, so a typed
	/// size takes effect when focus moves away.
	/// </summary>
	private RNumComboBox cmbFontSize;

	/// <summary>
	/// Shows the correction's dot count converted to millimetres at the printer's horizontal DPI.
	/// </summary>
	private Label lblCorrect;

	/// <summary>
	/// UpdateObject records Easy or Details from their radios and treats any other state, including
	/// none checked, as overall-width mode.
	/// </summary>
	private RadioButton rdoBarcodeEasy;

	private GroupBox grpBarcodeCorrect;

	/// <summary>
	/// Index 0 widens the black bars and index 1 narrows them; the index sets the sign of the
	/// stored correction.
	/// </summary>
	private ComboBox cmbCorrect;

	private Label label5;

	/// <summary>
	/// Holds the unsigned size of the correction in dots, 0 to 99; the direction lives in
	/// cmbCorrect.
	/// </summary>
	private RNumTextBox txtCorrect;

	private Label label7;

	/// <summary>
	/// Its DialogResult is OK, so a click closes the dialog after the Click handler moves focus;
	/// nothing in this class writes to the object on that click.
	/// </summary>
	private RGradientButton btnOk;

	/// <summary>
	/// Also set as the form's CancelButton, so Escape closes the dialog with Cancel.
	/// </summary>
	private RGradientButton btnCancel;

	private Label label39;

	private GroupBox grpBarcodeQuietZone;

	private Label label20;

	/// <summary>
	/// Left and right quiet zone in millimetres, 0 to 99.999, snapped at horizontal DPI on Leave.
	/// </summary>
	private RNumTextBox txtQuietZone;

	private Label label21;

	/// <summary>
	/// Shown only for GS1EXPSTACKED, where the segment count applies.
	/// </summary>
	private Panel pnlSegments;

	/// <summary>
	/// Its index of 0, 1 or 2 is passed with the barcode type to GetModuleWidth to pick the preset
	/// module width.
	/// </summary>
	private ComboBox cmbSize;

	private Label label10;

	private RadioButton rdoBarcodeDetails;

	private GroupBox grpBarcodeEasy;

	private GroupBox grpBarcode;

	/// <summary>
	/// Items are the even counts 2 to 22 held as strings; UpdateObject parses the displayed text
	/// back into an int.
	/// </summary>
	private ComboBox cmbSegments;

	private RadioButton rdoBarcodeWhole;

	/// <summary>
	/// Enabled only when the overall-width radio is checked; its height boxes replace the detailed
	/// 1D and lower-row heights on save.
	/// </summary>
	private GroupBox grpBarcodeWhole;

	private Label label30;

	private Label label33;

	/// <summary>
	/// Range 0.1 to 999.9 with one decimal, and no Leave handler, so this height is never snapped
	/// to the printer DPI.
	/// </summary>
	private RNumTextBox txtHeightWhole;

	private Label label35;

	private RNumTextBox txtWidthWhole;

	private Label label37;

	/// <summary>
	/// Hidden for GS1EXPSTACKED, together with the detailed lower-row panel.
	/// </summary>
	private GroupBox grpStackedWhole;

	private RNumTextBox txtStackUnderHeightWhole;

	private Label label45;

	private Label label44;

	private GroupBox grpBarcodeDetails;

	/// <summary>
	/// Applies every minimum shown in the labels at once, overwriting any heights typed in the
	/// detailed fields.
	/// </summary>
	private RGradientButton btnMinHeight;

	private Label label36;

	private Label lblMin2DHeight;

	private Label label34;

	private Label lblMinSepHeight;

	private Label label32;

	/// <summary>
	/// The minimum-height labels carry text that UpdateHeightToMin copies straight into the height
	/// boxes, so their "0.000" format sets the precision applied.
	/// </summary>
	private Label lblMinHeight;

	private Label label31;

	private Label lblMinModule;

	private Label label27;

	private Label label26;

	private Label label25;

	private Label label24;

	private GroupBox grpStacked;

	/// <summary>
	/// Hidden for GS1EXPSTACKED, whose lower-row minimum works out to zero.
	/// </summary>
	private Panel pnlStackedHeight;

	private Label label38;

	private Label lblMinStackUnderHeight;

	private Label label29;

	private Label label22;

	private RNumTextBox txtStackUnderHeight;

	private Label label23;

	private Label label40;

	private Label lblMinStackSepHeight;

	private Label label28;

	private Label label15;

	private RNumTextBox txtStackSepHeight;

	private Label label16;

	private Label label14;

	private Label label9;

	private RNumTextBox txt2DHeight;

	private Label label8;

	private RNumTextBox txtSepHeight;

	private Label label6;

	private RNumTextBox txtHeight;

	/// <summary>
	/// Range 0.01 to 9.999 mm; its TextChanged refreshes the minimums while typing, and its Leave
	/// snaps the value at horizontal DPI.
	/// </summary>
	private RNumTextBox txtModule;

	private Label label4;

	private Label label3;

	private Label label2;

	private Label label1;

	private Label label13;

	private Panel panel1;

	///
	/// コンストラクタ
	/// 
	public frmObjBarcodeSize5()
	{
		// Only builds controls and attaches handlers; the dialog holds no barcode data or DPI
		// until SetObject is called.
		InitializeComponent();
	}

	///
	/// 簡易設定変更イベント
	/// 
	private void rdoBarcodeEasy_CheckedChanged(object sender, EventArgs e)
	{
		// All three mode radios share this handler, and WinForms raises CheckedChanged on both the
		// radio being cleared and the one being checked, so one switch runs it twice. UpdateSize
		// overwrites module width and all heights, discarding detailed edits.
		SetControlEnabled();
		UpdateSize();
	}

	///
	/// バーサイズ変更イベント
	/// 
	private void cmbSize_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Selecting a preset discards any detailed module width and heights, since UpdateSize
		// rewrites them all.
		UpdateSize();
	}

	///
	/// モジュール幅の文字入力イベント
	/// 
	private void txtModule_TextChanged(object sender, EventArgs e)
	{
		// Runs on every keystroke and refreshes only the minimum labels and DefaultValues; the
		// height boxes keep their values until the minimum button or a size change copies them.
		UpdateMinSize();
	}

	///
	/// モジュール幅のフォーカス離れるイベント
	/// 
	private void txtModule_Leave(object sender, EventArgs e)
	{
		// Module width and quiet zone are horizontal, so they use the width DPI; every height
		// handler below uses the height DPI.
		txtModule.DataValue = RResolution.ReCalcMMAtDpi(txtModule.DataValue, printerRealDPI.Width);
	}

	///
	/// 高さのフォーカス離れるイベント
	/// 
	private void txtHeight_Leave(object sender, EventArgs e)
	{
		// Each height box is snapped at vertical DPI when focus leaves it, so the stored value can
		// differ slightly from what was typed.
		txtHeight.DataValue = RResolution.ReCalcMMAtDpi(txtHeight.DataValue, printerRealDPI.Height);
	}

	///
	/// セパレータ高さのフォーカス離れるイベント
	/// 
	private void txtSepHeight_Leave(object sender, EventArgs e)
	{
		txtSepHeight.DataValue = RResolution.ReCalcMMAtDpi(txtSepHeight.DataValue, printerRealDPI.Height);
	}

	///
	/// 二次元高さのフォーカス離れるイベント
	/// 
	private void txt2DHeight_Leave(object sender, EventArgs e)
	{
		txt2DHeight.DataValue = RResolution.ReCalcMMAtDpi(txt2DHeight.DataValue, printerRealDPI.Height);
	}

	///
	/// Stacked(上段) セパレータ間の高さのフォーカス離れるイベント
	/// 
	private void txtStackSepHeight_Leave(object sender, EventArgs e)
	{
		txtStackSepHeight.DataValue = RResolution.ReCalcMMAtDpi(txtStackSepHeight.DataValue, printerRealDPI.Height);
	}

	///
	/// Stacked(下段) バーの高さのフォーカス離れるイベント
	/// 
	private void txtStackUnderHeight_Leave(object sender, EventArgs e)
	{
		txtStackUnderHeight.DataValue = RResolution.ReCalcMMAtDpi(txtStackUnderHeight.DataValue, printerRealDPI.Height);
	}

	///
	/// 高さ最小値クリックイベント
	/// 
	private void btnMinHeight_Click(object sender, EventArgs e)
	{
		UpdateHeightToMin();
	}

	///
	/// 補正値の文字入力イベント
	/// 
	private void txtCorrect_TextChanged(object sender, EventArgs e)
	{
		// The dot count is truncated to int before conversion, so any fractional part never
		// reaches the label.
		lblCorrect.Text = "( " + RResolution.Pix2MmAtDpi((int)txtCorrect.DataValue, printerRealDPI.Width).ToString("0.000") + "mm )";
	}

	///
	/// クワイエットゾーンのフォーカス離れるイベント
	/// 
	private void txtQuietZone_Leave(object sender, EventArgs e)
	{
		txtQuietZone.DataValue = RResolution.ReCalcMMAtDpi(txtQuietZone.DataValue, printerRealDPI.Width);
	}

	///
	/// 可視文字のフォント変更イベント
	/// 
	private void cmbFont_SelectedIndexChanged(object sender, EventArgs e)
	{
		SetFont();
	}

	///
	/// 可視文字のフォントサイズのフォーカス離れるイベント 
	/// 
	private void cmbFontSize_Leave(object sender, EventArgs e)
	{
		SetFont();
	}

	///
	/// OKクリックイベント
	/// 
	private void btnOk_Click(object sender, EventArgs e)
	{
		//文字入力のフォーカスを外して、CustomComponentのイベントフレームが動作するようにする
		btnOk.Focus();
	}

	///
	/// コントロールの有効・無効設定処理
	/// 
	private void SetControlEnabled()
	{
		// Exactly one of the three groups is enabled, matching whichever radio is checked.
		grpBarcodeEasy.Enabled = rdoBarcodeEasy.Checked;
		grpBarcodeDetails.Enabled = rdoBarcodeDetails.Checked;
		grpBarcodeWhole.Enabled = rdoBarcodeWhole.Checked;
		// Correction is disabled only in overall-width mode; quick and detailed sizing both keep
		// it.
		grpBarcodeCorrect.Enabled = !rdoBarcodeWhole.Checked;
	}

	///
	/// バー情報の更新処理
	/// 
	private void UpdateSize()
	{
		// The preset module width depends on both the barcode type and the size index chosen in
		// cmbSize.
		txtModule.DataValue = RResolution.ReCalcMMAtDpi(RObjBarcode.GetModuleWidth(barcode, cmbSize.SelectedIndex), printerRealDPI.Width);
		// The minimums must be recomputed from the new module width before they are copied into
		// the height boxes.
		UpdateMinSize();
		// Must follow UpdateMinSize because it copies the label text that UpdateMinSize has just
		// written.
		UpdateHeightToMin();
	}

	///
	/// 最小の高さを動的に適用
	/// 
	private void UpdateHeightToMin()
	{
		// Copies all five heights regardless of barcode type, including fields on panels SetObject
		// has hidden.
		txtHeight.Text = lblMinHeight.Text;
		txtStackSepHeight.Text = lblMinStackSepHeight.Text;
		txtStackUnderHeight.Text = lblMinStackUnderHeight.Text;
		txtSepHeight.Text = lblMinSepHeight.Text;
		txt2DHeight.Text = lblMin2DHeight.Text;
	}

	///
	/// バーサイズを最小の高さを動的に適用
	/// 
	private void UpdateMinSize()
	{
		// Despite its name, this holds the module width in printer dots measured at horizontal
		// DPI; each minimum below multiplies that dot count and converts it back to mm at vertical
		// DPI.
		int mmAtModule = RResolution.Mm2PixAtDpi(txtModule.DataValue, printerRealDPI.Width);
		// Other barcode types keep both multipliers at 1. For GS1STACKED with a 2-dot module,
		// the minimums are 10 dots for the 1D height, 14 for the lower row, 2 for each separator
		// and 4 for the 2D height.
		int amp = 1;
		int ampStackUnder = 1;
		if (barcode == REnum.EnumBarcodes.GS1STACKED)
		{
			amp = 5;
			ampStackUnder = 7;
		}
		else if (barcode == REnum.EnumBarcodes.GS1OMNISTACKED)
		{
			// For GS1OMNISTACKED with a 2-dot module, the 1D height and the lower row both need at
			// least 66 dots.
			amp = 33;
			ampStackUnder = 33;
		}
		else if (barcode == REnum.EnumBarcodes.GS1EXPSTACKED)
		{
			// For GS1EXPSTACKED with a 2-dot module, the 1D height minimum is 68 dots.
			amp = 34;
			// A zero multiplier makes the lower-row minimum 0 mm; SetObject hides that panel for
			// this type.
			ampStackUnder = 0;
		}
		// The dot count is built at horizontal DPI but converted to millimetres at vertical DPI,
		// so unequal DPIs give heights that match the module in dots, not in millimetres.
		txtHeight.DefaultValue = RResolution.Pix2MmAtDpi(mmAtModule * amp, printerRealDPI.Height);
		lblMinHeight.Text = txtHeight.DefaultValue.ToString("0.000");
		txtStackUnderHeight.DefaultValue = RResolution.Pix2MmAtDpi(mmAtModule * ampStackUnder, printerRealDPI.Height);
		lblMinStackUnderHeight.Text = txtStackUnderHeight.DefaultValue.ToString("0.000");
		// Both separator minimums equal one module in dots, and the 2D minimum below equals two.
		txtStackSepHeight.DefaultValue = RResolution.Pix2MmAtDpi(mmAtModule * 1, printerRealDPI.Height);
		lblMinStackSepHeight.Text = txtStackSepHeight.DefaultValue.ToString("0.000");
		txtSepHeight.DefaultValue = RResolution.Pix2MmAtDpi(mmAtModule * 1, printerRealDPI.Height);
		lblMinSepHeight.Text = txtSepHeight.DefaultValue.ToString("0.000");
		txt2DHeight.DefaultValue = RResolution.Pix2MmAtDpi(mmAtModule * 2, printerRealDPI.Height);
		lblMin2DHeight.Text = txt2DHeight.DefaultValue.ToString("0.000");
	}

	///
	/// フォント設定処理
	/// 
	private void SetFont()
	{
		// While SetObject fills the font controls, this flag skips the rebuild so the loaded font
		// is not replaced by a partly set combination.
		if (!isStopEvent)
		{
			// newFont must already be set, which SetObject guarantees. The style is kept, and the
			// size is cast to int, so fractional point sizes are dropped.
			newFont = new Font(cmbFont.Text, (int)cmbFontSize.DataValue, newFont.Style);
		}
	}

	///
	/// 画面へ情報を反映
	/// 
	public void SetObject(RObjBarcode obj, RResolution.SizeDecimal dpi)
	{
		// Edits made in UpdateObject go to the record returned by this call.
		RObjBarcodeSize bcSize = obj.GetBarcodeSize();
		// Every ReCalcMMAtDpi and Pix2MmAtDpi call in this class reads this field, so it must hold
		// the printer's DPI before any control event fires.
		printerRealDPI = dpi;
		// These two fields must be set before any line below, since conversions and the minimum
		// calculation read them.
		barcode = obj.GetBarcodeType;
		// These three visibility lines depend only on whether the type is GS1EXPSTACKED.
		pnlStackedHeight.Visible = barcode != REnum.EnumBarcodes.GS1EXPSTACKED;
		pnlSegments.Visible = barcode == REnum.EnumBarcodes.GS1EXPSTACKED;
		grpStackedWhole.Visible = barcode != REnum.EnumBarcodes.GS1EXPSTACKED;
		// Setting the radios and cmbSize fires their handlers, which run UpdateSize; the stored
		// module width and heights are assigned afterwards so they overwrite those preset values.
		rdoBarcodeEasy.Checked = bcSize.SettingKind == RObjBarcodeSize.EnumSettingKind.Easy;
		rdoBarcodeDetails.Checked = bcSize.SettingKind == RObjBarcodeSize.EnumSettingKind.Details;
		rdoBarcodeWhole.Checked = bcSize.SettingKind == RObjBarcodeSize.EnumSettingKind.WholeSize;
		// Setting the same index that is already selected raises no SelectedIndexChanged, so
		// UpdateSize may not run from this line.
		cmbSize.SelectedIndex = bcSize.EasySize;
		txtModule.DataValue = RResolution.ReCalcMMAtDpi(bcSize.ModuleWidth, printerRealDPI.Width);
		txtHeight.DataValue = RResolution.ReCalcMMAtDpi(bcSize.BacodeHeight, printerRealDPI.Height);
		txtSepHeight.DataValue = RResolution.ReCalcMMAtDpi(bcSize.SeparatorHeight, printerRealDPI.Height);
		txt2DHeight.DataValue = RResolution.ReCalcMMAtDpi(bcSize.Bacode2DHeight, printerRealDPI.Height);
		txtStackSepHeight.DataValue = RResolution.ReCalcMMAtDpi(bcSize.StackSeparatorHeight, printerRealDPI.Height);
		txtStackUnderHeight.DataValue = RResolution.ReCalcMMAtDpi(bcSize.StackHeight, printerRealDPI.Height);
		// If the stored segment count is not in the list, IndexOf returns -1 and nothing is
		// selected. UpdateObject's parse then fails on the empty text and the old count is kept.
		cmbSegments.SelectedIndex = cmbSegments.Items.IndexOf(bcSize.Seguments.ToString());
		// Loaded as stored, without DPI snapping.
		txtWidthWhole.DataValue = bcSize.WholeSize;
		// The overall-width boxes load the stored values without DPI recalculation.
		txtHeightWhole.DataValue = bcSize.BacodeHeight;
		txtStackUnderHeightWhole.DataValue = bcSize.StackHeight;
		// The signed correction is split into its magnitude and a direction index: -3 becomes 3
		// with index 1, while 0 or a positive value gives index 0. UpdateObject reverses this.
		txtCorrect.DataValue = (decimal)Math.Abs(bcSize.Correct);
		// Convert.ToInt32 turns the comparison into 1 for negative values and 0 otherwise, which
		// is the index into cmbCorrect.
		cmbCorrect.SelectedIndex = Convert.ToInt32(bcSize.Correct < 0);
		//クワイエットゾーン
		txtQuietZone.DataValue = bcSize.QuietZone;
		// Kept as the working font; SetFont replaces it only when the user changes the font name
		// or size.
		newFont = obj.UnderStringFont;
		// The flag keeps SetFont from rebuilding newFont while the font controls are filled.
		isStopEvent = true;
		// A font name missing from the list yields -1 and leaves the combo unselected.
		cmbFont.SelectedIndex = cmbFont.Items.IndexOf(newFont.Name);
		cmbFontSize.DataValue = (decimal)newFont.Size;
		isStopEvent = false;
		// Out-of-range alignment values would make this assignment throw, since the combo has only
		// four items.
		cmbAlign.SelectedIndex = obj.UnderStringAlign;
		txtStrPosY.DataValue = obj.UnderStringPosY;
		// Runs last so group enabling matches the radios after every field is loaded.
		SetControlEnabled();
	}

	///
	/// 指定したオブジェクトに更新
	/// 
	public void UpdateObject(RObjBarcode obj)
	{
		// Every assignment below writes into this size record, whichever mode is active.
		RObjBarcodeSize bcSize = obj.GetBarcodeSize();
		//詳細設定
		if (rdoBarcodeEasy.Checked)
		{
			bcSize.SettingKind = RObjBarcodeSize.EnumSettingKind.Easy;
		}
		else if (rdoBarcodeDetails.Checked)
		{
			bcSize.SettingKind = RObjBarcodeSize.EnumSettingKind.Details;
		}
		else
		{
			bcSize.SettingKind = RObjBarcodeSize.EnumSettingKind.WholeSize;
		}
		// The preset index, module width and overall width are saved in every mode, so switching
		// modes later restores them.
		bcSize.EasySize = cmbSize.SelectedIndex;
		bcSize.ModuleWidth = txtModule.DataValue;
		bcSize.WholeSize = txtWidthWhole.DataValue;
		// Only the 1D and lower-row heights come from the mode in use; the separator and 2D
		// heights below always come from the detailed fields.
		if (rdoBarcodeWhole.Checked)
		{
			bcSize.BacodeHeight = txtHeightWhole.DataValue;
			bcSize.StackHeight = txtStackUnderHeightWhole.DataValue;
		}
		else
		{
			bcSize.BacodeHeight = txtHeight.DataValue;
			bcSize.StackHeight = txtStackUnderHeight.DataValue;
		}
		bcSize.SeparatorHeight = txtSepHeight.DataValue;
		bcSize.Bacode2DHeight = txt2DHeight.DataValue;
		bcSize.StackSeparatorHeight = txtStackSepHeight.DataValue;
		// A failed parse is swallowed, leaving the previous segment count.
		try
		{
			// Empty text from an unselected combo makes int.Parse throw.
			bcSize.Seguments = int.Parse(cmbSegments.Text);
		}
		catch
		{
		}
		// Index 0 stores the correction as positive; index 1 negates it.
		if (cmbCorrect.SelectedIndex == 0)
		{
			// The cast drops any fraction, though the box's "##0" format already limits it to
			// whole dots.
			bcSize.Correct = (int)txtCorrect.DataValue;
		}
		else
		{
			// For example, 3 dots with "narrow" selected is stored as -3.
			bcSize.Correct = (int)txtCorrect.DataValue * -1;
		}
		bcSize.QuietZone = txtQuietZone.DataValue;
		//可視文字設定
		obj.UnderStringFont = newFont;
		obj.UnderStringAlign = cmbAlign.SelectedIndex;
		obj.UnderStringPosY = txtStrPosY.DataValue;
	}

	///
	/// 使用しているリソースをすべてクリーンアップします。
	/// 
	///
	/// マネージし、アンマネージドの両方の場合は true 、マネージドのみの場合は false。
	/// 
	protected override void Dispose(bool disposing)
	{
		// components is the designer container; the child controls are released through
		// base.Dispose.
		if (disposing && components != null)
		{
			// Only the designer container is released here; child controls are disposed through
			// base.Dispose.
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	///
	/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
	/// コード エディタで変更しないでください。
	/// 
	private void InitializeComponent()
	{
		grpUnderString = new System.Windows.Forms.GroupBox();
		label17 = new System.Windows.Forms.Label();
		txtStrPosY = new CustomComponent.RNumTextBox();
		label18 = new System.Windows.Forms.Label();
		cmbFont = new CustomComponent.RFontComboBox();
		label11 = new System.Windows.Forms.Label();
		cmbAlign = new System.Windows.Forms.ComboBox();
		label12 = new System.Windows.Forms.Label();
		label19 = new System.Windows.Forms.Label();
		cmbFontSize = new CustomComponent.RNumComboBox();
		lblCorrect = new System.Windows.Forms.Label();
		rdoBarcodeEasy = new System.Windows.Forms.RadioButton();
		grpBarcodeCorrect = new System.Windows.Forms.GroupBox();
		cmbCorrect = new System.Windows.Forms.ComboBox();
		label5 = new System.Windows.Forms.Label();
		txtCorrect = new CustomComponent.RNumTextBox();
		label7 = new System.Windows.Forms.Label();
		btnOk = new CustomComponent.RGradientButton();
		btnCancel = new CustomComponent.RGradientButton();
		label39 = new System.Windows.Forms.Label();
		grpBarcodeQuietZone = new System.Windows.Forms.GroupBox();
		label20 = new System.Windows.Forms.Label();
		txtQuietZone = new CustomComponent.RNumTextBox();
		label21 = new System.Windows.Forms.Label();
		pnlSegments = new System.Windows.Forms.Panel();
		cmbSegments = new System.Windows.Forms.ComboBox();
		cmbSize = new System.Windows.Forms.ComboBox();
		label10 = new System.Windows.Forms.Label();
		rdoBarcodeDetails = new System.Windows.Forms.RadioButton();
		grpBarcodeEasy = new System.Windows.Forms.GroupBox();
		grpBarcode = new System.Windows.Forms.GroupBox();
		rdoBarcodeWhole = new System.Windows.Forms.RadioButton();
		grpBarcodeWhole = new System.Windows.Forms.GroupBox();
		grpStackedWhole = new System.Windows.Forms.GroupBox();
		txtStackUnderHeightWhole = new CustomComponent.RNumTextBox();
		label45 = new System.Windows.Forms.Label();
		label44 = new System.Windows.Forms.Label();
		label30 = new System.Windows.Forms.Label();
		label33 = new System.Windows.Forms.Label();
		txtHeightWhole = new CustomComponent.RNumTextBox();
		label35 = new System.Windows.Forms.Label();
		txtWidthWhole = new CustomComponent.RNumTextBox();
		label37 = new System.Windows.Forms.Label();
		grpBarcodeDetails = new System.Windows.Forms.GroupBox();
		btnMinHeight = new CustomComponent.RGradientButton();
		label36 = new System.Windows.Forms.Label();
		lblMin2DHeight = new System.Windows.Forms.Label();
		label34 = new System.Windows.Forms.Label();
		lblMinSepHeight = new System.Windows.Forms.Label();
		label32 = new System.Windows.Forms.Label();
		lblMinHeight = new System.Windows.Forms.Label();
		label31 = new System.Windows.Forms.Label();
		lblMinModule = new System.Windows.Forms.Label();
		label27 = new System.Windows.Forms.Label();
		label26 = new System.Windows.Forms.Label();
		label25 = new System.Windows.Forms.Label();
		label24 = new System.Windows.Forms.Label();
		grpStacked = new System.Windows.Forms.GroupBox();
		pnlStackedHeight = new System.Windows.Forms.Panel();
		label38 = new System.Windows.Forms.Label();
		lblMinStackUnderHeight = new System.Windows.Forms.Label();
		label29 = new System.Windows.Forms.Label();
		label22 = new System.Windows.Forms.Label();
		txtStackUnderHeight = new CustomComponent.RNumTextBox();
		label23 = new System.Windows.Forms.Label();
		label40 = new System.Windows.Forms.Label();
		lblMinStackSepHeight = new System.Windows.Forms.Label();
		label28 = new System.Windows.Forms.Label();
		label15 = new System.Windows.Forms.Label();
		txtStackSepHeight = new CustomComponent.RNumTextBox();
		label16 = new System.Windows.Forms.Label();
		label14 = new System.Windows.Forms.Label();
		label9 = new System.Windows.Forms.Label();
		txt2DHeight = new CustomComponent.RNumTextBox();
		label8 = new System.Windows.Forms.Label();
		txtSepHeight = new CustomComponent.RNumTextBox();
		label6 = new System.Windows.Forms.Label();
		txtHeight = new CustomComponent.RNumTextBox();
		txtModule = new CustomComponent.RNumTextBox();
		label4 = new System.Windows.Forms.Label();
		label3 = new System.Windows.Forms.Label();
		label2 = new System.Windows.Forms.Label();
		label1 = new System.Windows.Forms.Label();
		label13 = new System.Windows.Forms.Label();
		panel1 = new System.Windows.Forms.Panel();
		grpUnderString.SuspendLayout();
		grpBarcodeCorrect.SuspendLayout();
		grpBarcodeQuietZone.SuspendLayout();
		pnlSegments.SuspendLayout();
		grpBarcodeEasy.SuspendLayout();
		grpBarcode.SuspendLayout();
		grpBarcodeWhole.SuspendLayout();
		grpStackedWhole.SuspendLayout();
		grpBarcodeDetails.SuspendLayout();
		grpStacked.SuspendLayout();
		pnlStackedHeight.SuspendLayout();
		panel1.SuspendLayout();
		SuspendLayout();
		grpUnderString.Controls.Add(label17);
		grpUnderString.Controls.Add(txtStrPosY);
		grpUnderString.Controls.Add(label18);
		grpUnderString.Controls.Add(cmbFont);
		grpUnderString.Controls.Add(label11);
		grpUnderString.Controls.Add(cmbAlign);
		grpUnderString.Controls.Add(label12);
		grpUnderString.Controls.Add(label19);
		grpUnderString.Controls.Add(cmbFontSize);
		grpUnderString.Dock = System.Windows.Forms.DockStyle.Top;
		grpUnderString.Location = new System.Drawing.Point(0, 611);
		grpUnderString.Margin = new System.Windows.Forms.Padding(4);
		grpUnderString.Name = "grpUnderString";
		grpUnderString.Padding = new System.Windows.Forms.Padding(4);
		grpUnderString.Size = new System.Drawing.Size(478, 104);
		grpUnderString.TabIndex = 1;
		grpUnderString.TabStop = false;
		grpUnderString.Text = "可視文字設定";
		label17.AutoSize = true;
		label17.Location = new System.Drawing.Point(429, 59);
		label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label17.Name = "label17";
		label17.Size = new System.Drawing.Size(27, 15);
		label17.TabIndex = 10;
		label17.Text = "mm";
		txtStrPosY.DataValue = new decimal(new int[4] { 500, 0, 0, 196608 });
		txtStrPosY.DataValueString = "0.500";
		txtStrPosY.DefaultValue = new decimal(new int[4] { 5, 0, 0, 65536 });
		txtStrPosY.ImeMode = System.Windows.Forms.ImeMode.Disable;
		txtStrPosY.Location = new System.Drawing.Point(374, 55);
		txtStrPosY.Margin = new System.Windows.Forms.Padding(4);
		txtStrPosY.MaxLength = 6;
		txtStrPosY.MaxValue = new decimal(new int[4] { 10, 0, 0, 0 });
		txtStrPosY.MinValue = new decimal(new int[4] { 0, 0, 0, 65536 });
		txtStrPosY.Name = "txtStrPosY";
		txtStrPosY.NumberFormat = "##0.000";
		txtStrPosY.Size = new System.Drawing.Size(47, 23);
		txtStrPosY.TabIndex = 9;
		txtStrPosY.Text = "0.500";
		txtStrPosY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		label18.AutoSize = true;
		label18.Location = new System.Drawing.Point(289, 59);
		label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label18.Name = "label18";
		label18.Size = new System.Drawing.Size(68, 15);
		label18.TabIndex = 8;
		label18.Text = "バーとの間隔";
		cmbFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cmbFont.FormattingEnabled = true;
		cmbFont.Items.AddRange(new object[121]
		{
			"Arial", "Arial Black", "Arial Narrow", "Batang", "BatangChe", "Book Antiqua", "Bookman Old Style", "Calibri", "Cambria", "Cambria Math",
			"Candara", "Century", "Century Gothic", "Comic Sans MS", "Consolas", "Constantia", "Corbel", "Courier New", "Dotum", "DotumChe",
			"Estrangelo Edessa", "Franklin Gothic Medium", "Garamond", "Gautami", "Georgia", "Gulim", "GulimChe", "Gungsuh", "GungsuhChe", "Haettenschweiler",
			"HGP創英角ｺﾞｼｯｸUB", "HGP創英角ﾎﾟｯﾌﾟ体", "HGP創英ﾌﾟﾚｾﾞﾝｽEB", "HGP教科書体", "HGP明朝B", "HGP明朝E", "HGP行書体", "HGPｺﾞｼｯｸE", "HGPｺﾞｼｯｸM", "HGS創英角ｺﾞｼｯｸUB",
			"HGS創英角ﾎﾟｯﾌﾟ体", "HGS創英ﾌﾟﾚｾﾞﾝｽEB", "HGS教科書体", "HGS明朝B", "HGS明朝E", "HGS行書体", "HGSｺﾞｼｯｸE", "HGSｺﾞｼｯｸM", "HG丸ｺﾞｼｯｸM-PRO", "HG創英角ｺﾞｼｯｸUB",
			"HG創英角ﾎﾟｯﾌﾟ体", "HG創英ﾌﾟﾚｾﾞﾝｽEB", "HG教科書体", "HG明朝B", "HG明朝E", "HG正楷書体-PRO", "HG行書体", "HGｺﾞｼｯｸE", "HGｺﾞｼｯｸM", "Impact",
			"Kartika", "Latha", "Lucida Console", "Lucida Sans", "Lucida Sans Unicode", "Mangal", "Marlett", "Microsoft Sans Serif", "MingLiU", "MS UI Gothic",
			"MT Extra", "MV Boli", "Nina", "NSimSun", "OCRB", "Palatino Linotype", "PMingLiU", "Raavi", "S OCR-B", "Sakura C128v",
			"Sakura CD39", "Sakura CD39P", "Sakura CD39Pv", "Sakura CD39v", "Sakura I25V", "Sakura ITF", "Sakura ITFv", "Sakura JAN", "Sakura JANv", "Sakura NW7",
			"Sakura NW7v", "Sakura RSS LIMv", "Sakura RSS14 TRNv", "Sakura RSS14v", "Sakura UEv", "Sakura UPC", "Sakura UPCv", "Segoe Condensed", "Segoe UI", "Shruti",
			"SimHei", "SimSun", "SimSun-PUA", "Sylfaen", "Symbol", "Tahoma", "Times New Roman", "Trebuchet MS", "Tunga", "Verdana",
			"Vrinda", "Webdings", "Wingdings", "Wingdings 2", "Wingdings 3", "YUBINALL", "メイリオ", "ＭＳ ゴシック", "ＭＳ 明朝", "ＭＳ Ｐゴシック",
			"ＭＳ Ｐ明朝"
		});
		cmbFont.Location = new System.Drawing.Point(19, 22);
		cmbFont.Margin = new System.Windows.Forms.Padding(4);
		cmbFont.Name = "cmbFont";
		cmbFont.Size = new System.Drawing.Size(263, 23);
		cmbFont.TabIndex = 0;
		cmbFont.SelectedIndexChanged += cmbFont_SelectedIndexChanged;
		label11.AutoSize = true;
		label11.Font = new System.Drawing.Font("MS UI Gothic", 8f);
		label11.Location = new System.Drawing.Point(16, 84);
		label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label11.Name = "label11";
		label11.Size = new System.Drawing.Size(263, 11);
		label11.TabIndex = 6;
		label11.Text = "（サイズが大きいと均等割付で文字が重なる場合があります）";
		label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
		cmbAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cmbAlign.FormattingEnabled = true;
		cmbAlign.Items.AddRange(new object[4] { "左寄せ", "センタリング", "右寄せ", "均等割付" });
		cmbAlign.Location = new System.Drawing.Point(177, 55);
		cmbAlign.Margin = new System.Windows.Forms.Padding(4);
		cmbAlign.Name = "cmbAlign";
		cmbAlign.Size = new System.Drawing.Size(104, 23);
		cmbAlign.TabIndex = 5;
		label12.AutoSize = true;
		label12.Location = new System.Drawing.Point(136, 59);
		label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label12.Name = "label12";
		label12.Size = new System.Drawing.Size(31, 15);
		label12.TabIndex = 4;
		label12.Text = "配置";
		label19.AutoSize = true;
		label19.Location = new System.Drawing.Point(20, 59);
		label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label19.Name = "label19";
		label19.Size = new System.Drawing.Size(35, 15);
		label19.TabIndex = 2;
		label19.Text = "サイズ";
		cmbFontSize.DataValue = new decimal(new int[4] { 10, 0, 0, 0 });
		cmbFontSize.DefaultValue = new decimal(new int[4] { 10, 0, 0, 0 });
		cmbFontSize.FormattingEnabled = true;
		cmbFontSize.ImeMode = System.Windows.Forms.ImeMode.Disable;
		cmbFontSize.IsEmptyPermit = false;
		cmbFontSize.IsMinus = false;
		cmbFontSize.Items.AddRange(new object[17]
		{
			"6", "8", "9", "10", "11", "12", "14", "16", "18", "20",
			"22", "24", "26", "28", "36", "48", "72"
		});
		cmbFontSize.Location = new System.Drawing.Point(66, 55);
		cmbFontSize.Margin = new System.Windows.Forms.Padding(4);
		cmbFontSize.MaxLength = 3;
		cmbFontSize.MaxValue = new decimal(new int[4] { 300, 0, 0, 0 });
		cmbFontSize.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
		cmbFontSize.Name = "cmbFontSize";
		cmbFontSize.NumberFormat = "#,##0";
		cmbFontSize.Size = new System.Drawing.Size(66, 23);
		cmbFontSize.TabIndex = 3;
		cmbFontSize.Leave += cmbFontSize_Leave;
		lblCorrect.AutoSize = true;
		lblCorrect.Location = new System.Drawing.Point(240, 26);
		lblCorrect.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		lblCorrect.Name = "lblCorrect";
		lblCorrect.Size = new System.Drawing.Size(68, 15);
		lblCorrect.TabIndex = 3;
		lblCorrect.Text = "( 0.000mm )";
		rdoBarcodeEasy.AutoSize = true;
		rdoBarcodeEasy.Checked = true;
		rdoBarcodeEasy.ForeColor = System.Drawing.Color.FromArgb(0, 84, 227);
		rdoBarcodeEasy.Location = new System.Drawing.Point(15, 20);
		rdoBarcodeEasy.Margin = new System.Windows.Forms.Padding(4);
		rdoBarcodeEasy.Name = "rdoBarcodeEasy";
		rdoBarcodeEasy.Size = new System.Drawing.Size(73, 19);
		rdoBarcodeEasy.TabIndex = 0;
		rdoBarcodeEasy.TabStop = true;
		rdoBarcodeEasy.Text = "簡易設定";
		rdoBarcodeEasy.UseVisualStyleBackColor = true;
		rdoBarcodeEasy.CheckedChanged += new System.EventHandler(rdoBarcodeEasy_CheckedChanged);
		grpBarcodeCorrect.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		grpBarcodeCorrect.Controls.Add(lblCorrect);
		grpBarcodeCorrect.Controls.Add(cmbCorrect);
		grpBarcodeCorrect.Controls.Add(label5);
		grpBarcodeCorrect.Controls.Add(txtCorrect);
		grpBarcodeCorrect.Controls.Add(label7);
		grpBarcodeCorrect.Location = new System.Drawing.Point(7, 488);
		grpBarcodeCorrect.Margin = new System.Windows.Forms.Padding(4);
		grpBarcodeCorrect.Name = "grpBarcodeCorrect";
		grpBarcodeCorrect.Padding = new System.Windows.Forms.Padding(4);
		grpBarcodeCorrect.Size = new System.Drawing.Size(464, 55);
		grpBarcodeCorrect.TabIndex = 6;
		grpBarcodeCorrect.TabStop = false;
		grpBarcodeCorrect.Text = "補正";
		cmbCorrect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cmbCorrect.FormattingEnabled = true;
		cmbCorrect.Items.AddRange(new object[2] { "広くする", "狭くする" });
		cmbCorrect.Location = new System.Drawing.Point(323, 22);
		cmbCorrect.Margin = new System.Windows.Forms.Padding(4);
		cmbCorrect.Name = "cmbCorrect";
		cmbCorrect.Size = new System.Drawing.Size(95, 23);
		cmbCorrect.TabIndex = 4;
		label5.AutoSize = true;
		label5.Location = new System.Drawing.Point(200, 26);
		label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label5.Name = "label5";
		label5.Size = new System.Drawing.Size(31, 15);
		label5.TabIndex = 2;
		label5.Text = "ドット";
		txtCorrect.DataValue = new decimal(new int[4]);
		txtCorrect.DataValueString = "0";
		txtCorrect.DefaultValue = new decimal(new int[4] { 0, 0, 0, 65536 });
		txtCorrect.ImeMode = System.Windows.Forms.ImeMode.Disable;
		txtCorrect.Location = new System.Drawing.Point(120, 22);
		txtCorrect.Margin = new System.Windows.Forms.Padding(4);
		txtCorrect.MaxLength = 2;
		txtCorrect.MaxValue = new decimal(new int[4] { 99, 0, 0, 0 });
		txtCorrect.MinValue = new decimal(new int[4] { 0, 0, 0, 65536 });
		txtCorrect.Name = "txtCorrect";
		txtCorrect.NumberFormat = "##0";
		txtCorrect.Size = new System.Drawing.Size(72, 23);
		txtCorrect.TabIndex = 1;
		txtCorrect.Text = "0";
		txtCorrect.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		txtCorrect.TextChanged += new System.EventHandler(txtCorrect_TextChanged);
		label7.AutoSize = true;
		label7.Location = new System.Drawing.Point(59, 26);
		label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label7.Name = "label7";
		label7.Size = new System.Drawing.Size(46, 15);
		label7.TabIndex = 0;
		label7.Text = "黒バーを";
		label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
		btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
		btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
		btnOk.EndColor = System.Drawing.Color.LightCyan;
		btnOk.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
		btnOk.Location = new System.Drawing.Point(309, 742);
		btnOk.Margin = new System.Windows.Forms.Padding(4);
		btnOk.Name = "btnOk";
		btnOk.Size = new System.Drawing.Size(88, 25);
		btnOk.StartColor = System.Drawing.Color.LightCyan;
		btnOk.TabIndex = 2;
		btnOk.Text = "OK";
		btnOk.UseVisualStyleBackColor = true;
		btnOk.Click += new System.EventHandler(btnOk_Click);
		btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
		btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		btnCancel.EndColor = System.Drawing.Color.LightCyan;
		btnCancel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
		btnCancel.Location = new System.Drawing.Point(405, 742);
		btnCancel.Margin = new System.Windows.Forms.Padding(4);
		btnCancel.Name = "btnCancel";
		btnCancel.Size = new System.Drawing.Size(88, 25);
		btnCancel.StartColor = System.Drawing.Color.LightCyan;
		btnCancel.TabIndex = 3;
		btnCancel.Text = "キャンセル";
		btnCancel.UseVisualStyleBackColor = true;
		label39.AutoSize = true;
		label39.Location = new System.Drawing.Point(10, 9);
		label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label39.Name = "label39";
		label39.Size = new System.Drawing.Size(49, 15);
		label39.TabIndex = 6;
		label39.Text = "セグメント";
		label39.TextAlign = System.Drawing.ContentAlignment.TopRight;
		grpBarcodeQuietZone.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		grpBarcodeQuietZone.Controls.Add(label20);
		grpBarcodeQuietZone.Controls.Add(txtQuietZone);
		grpBarcodeQuietZone.Controls.Add(label21);
		grpBarcodeQuietZone.Location = new System.Drawing.Point(7, 550);
		grpBarcodeQuietZone.Margin = new System.Windows.Forms.Padding(4);
		grpBarcodeQuietZone.Name = "grpBarcodeQuietZone";
		grpBarcodeQuietZone.Padding = new System.Windows.Forms.Padding(4);
		grpBarcodeQuietZone.Size = new System.Drawing.Size(464, 55);
		grpBarcodeQuietZone.TabIndex = 7;
		grpBarcodeQuietZone.TabStop = false;
		grpBarcodeQuietZone.Text = "クワイエットゾーン";
		label20.AutoSize = true;
		label20.Location = new System.Drawing.Point(201, 26);
		label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label20.Name = "label20";
		label20.Size = new System.Drawing.Size(27, 15);
		label20.TabIndex = 2;
		label20.Text = "mm";
		txtQuietZone.DataValue = new decimal(new int[4] { 0, 0, 0, 196608 });
		txtQuietZone.DataValueString = "0.000";
		txtQuietZone.DefaultValue = new decimal(new int[4] { 0, 0, 0, 65536 });
		txtQuietZone.ImeMode = System.Windows.Forms.ImeMode.Disable;
		txtQuietZone.Location = new System.Drawing.Point(120, 22);
		txtQuietZone.Margin = new System.Windows.Forms.Padding(4);
		txtQuietZone.MaxLength = 6;
		txtQuietZone.MaxValue = new decimal(new int[4] { 99999, 0, 0, 196608 });
		txtQuietZone.MinValue = new decimal(new int[4] { 0, 0, 0, 65536 });
		txtQuietZone.Name = "txtQuietZone";
		txtQuietZone.NumberFormat = "##0.000";
		txtQuietZone.Size = new System.Drawing.Size(72, 23);
		txtQuietZone.TabIndex = 1;
		txtQuietZone.Text = "0.000";
		txtQuietZone.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		txtQuietZone.Leave += new System.EventHandler(txtQuietZone_Leave);
		label21.AutoSize = true;
		label21.Location = new System.Drawing.Point(74, 26);
		label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label21.Name = "label21";
		label21.Size = new System.Drawing.Size(31, 15);
		label21.TabIndex = 0;
		label21.Text = "左右";
		label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
		pnlSegments.Controls.Add(cmbSegments);
		pnlSegments.Controls.Add(label39);
		pnlSegments.Location = new System.Drawing.Point(304, 40);
		pnlSegments.Margin = new System.Windows.Forms.Padding(4);
		pnlSegments.Name = "pnlSegments";
		pnlSegments.Size = new System.Drawing.Size(156, 31);
		pnlSegments.TabIndex = 13;
		cmbSegments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cmbSegments.FormattingEnabled = true;
		cmbSegments.Items.AddRange(new object[11] { "2", "4", "6", "8", "10", "12", "14", "16", "18", "20", "22" });
		cmbSegments.Location = new System.Drawing.Point(75, 4);
		cmbSegments.Margin = new System.Windows.Forms.Padding(4);
		cmbSegments.Name = "cmbSegments";
		cmbSegments.Size = new System.Drawing.Size(63, 23);
		cmbSegments.TabIndex = 7;
		cmbSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cmbSize.FormattingEnabled = true;
		cmbSize.Items.AddRange(new object[3] { "小", "中", "大" });
		cmbSize.Location = new System.Drawing.Point(120, 22);
		cmbSize.Margin = new System.Windows.Forms.Padding(4);
		cmbSize.Name = "cmbSize";
		cmbSize.Size = new System.Drawing.Size(144, 23);
		cmbSize.TabIndex = 1;
		cmbSize.SelectedIndexChanged += new System.EventHandler(cmbSize_SelectedIndexChanged);
		label10.AutoSize = true;
		label10.Location = new System.Drawing.Point(67, 26);
		label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label10.Name = "label10";
		label10.Size = new System.Drawing.Size(35, 15);
		label10.TabIndex = 0;
		label10.Text = "サイズ";
		label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
		rdoBarcodeDetails.AutoSize = true;
		rdoBarcodeDetails.ForeColor = System.Drawing.Color.FromArgb(0, 84, 227);
		rdoBarcodeDetails.Location = new System.Drawing.Point(14, 86);
		rdoBarcodeDetails.Margin = new System.Windows.Forms.Padding(4);
		rdoBarcodeDetails.Name = "rdoBarcodeDetails";
		rdoBarcodeDetails.Size = new System.Drawing.Size(73, 19);
		rdoBarcodeDetails.TabIndex = 2;
		rdoBarcodeDetails.Text = "詳細設定";
		rdoBarcodeDetails.UseVisualStyleBackColor = true;
		rdoBarcodeDetails.CheckedChanged += new System.EventHandler(rdoBarcodeEasy_CheckedChanged);
		grpBarcodeEasy.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		grpBarcodeEasy.Controls.Add(cmbSize);
		grpBarcodeEasy.Controls.Add(label10);
		grpBarcodeEasy.Location = new System.Drawing.Point(7, 22);
		grpBarcodeEasy.Margin = new System.Windows.Forms.Padding(4);
		grpBarcodeEasy.Name = "grpBarcodeEasy";
		grpBarcodeEasy.Padding = new System.Windows.Forms.Padding(4);
		grpBarcodeEasy.Size = new System.Drawing.Size(300, 59);
		grpBarcodeEasy.TabIndex = 1;
		grpBarcodeEasy.TabStop = false;
		grpBarcode.Controls.Add(pnlSegments);
		grpBarcode.Controls.Add(rdoBarcodeWhole);
		grpBarcode.Controls.Add(grpBarcodeWhole);
		grpBarcode.Controls.Add(grpBarcodeQuietZone);
		grpBarcode.Controls.Add(grpBarcodeCorrect);
		grpBarcode.Controls.Add(rdoBarcodeEasy);
		grpBarcode.Controls.Add(rdoBarcodeDetails);
		grpBarcode.Controls.Add(grpBarcodeEasy);
		grpBarcode.Controls.Add(grpBarcodeDetails);
		grpBarcode.Dock = System.Windows.Forms.DockStyle.Top;
		grpBarcode.Location = new System.Drawing.Point(0, 0);
		grpBarcode.Margin = new System.Windows.Forms.Padding(4);
		grpBarcode.Name = "grpBarcode";
		grpBarcode.Padding = new System.Windows.Forms.Padding(4);
		grpBarcode.Size = new System.Drawing.Size(478, 611);
		grpBarcode.TabIndex = 0;
		grpBarcode.TabStop = false;
		grpBarcode.Text = "バーコード設定";
		rdoBarcodeWhole.AutoSize = true;
		rdoBarcodeWhole.ForeColor = System.Drawing.Color.FromArgb(0, 84, 227);
		rdoBarcodeWhole.Location = new System.Drawing.Point(14, 380);
		rdoBarcodeWhole.Margin = new System.Windows.Forms.Padding(4);
		rdoBarcodeWhole.Name = "rdoBarcodeWhole";
		rdoBarcodeWhole.Size = new System.Drawing.Size(85, 19);
		rdoBarcodeWhole.TabIndex = 4;
		rdoBarcodeWhole.Text = "全体幅設定";
		rdoBarcodeWhole.UseVisualStyleBackColor = true;
		rdoBarcodeWhole.CheckedChanged += new System.EventHandler(rdoBarcodeEasy_CheckedChanged);
		grpBarcodeWhole.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		grpBarcodeWhole.Controls.Add(grpStackedWhole);
		grpBarcodeWhole.Controls.Add(label30);
		grpBarcodeWhole.Controls.Add(label33);
		grpBarcodeWhole.Controls.Add(txtHeightWhole);
		grpBarcodeWhole.Controls.Add(label35);
		grpBarcodeWhole.Controls.Add(txtWidthWhole);
		grpBarcodeWhole.Controls.Add(label37);
		grpBarcodeWhole.Location = new System.Drawing.Point(7, 382);
		grpBarcodeWhole.Margin = new System.Windows.Forms.Padding(4);
		grpBarcodeWhole.Name = "grpBarcodeWhole";
		grpBarcodeWhole.Padding = new System.Windows.Forms.Padding(4);
		grpBarcodeWhole.Size = new System.Drawing.Size(464, 98);
		grpBarcodeWhole.TabIndex = 5;
		grpBarcodeWhole.TabStop = false;
		grpStackedWhole.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		grpStackedWhole.Controls.Add(txtStackUnderHeightWhole);
		grpStackedWhole.Controls.Add(label45);
		grpStackedWhole.Controls.Add(label44);
		grpStackedWhole.Location = new System.Drawing.Point(8, 46);
		grpStackedWhole.Margin = new System.Windows.Forms.Padding(4);
		grpStackedWhole.Name = "grpStackedWhole";
		grpStackedWhole.Padding = new System.Windows.Forms.Padding(4);
		grpStackedWhole.Size = new System.Drawing.Size(446, 48);
		grpStackedWhole.TabIndex = 6;
		grpStackedWhole.TabStop = false;
		grpStackedWhole.Text = "Stacked";
		txtStackUnderHeightWhole.DataValue = new decimal(new int[4] { 100, 0, 0, 65536 });
		txtStackUnderHeightWhole.DataValueString = "10.0";
		txtStackUnderHeightWhole.DefaultValue = new decimal(new int[4] { 10, 0, 0, 0 });
		txtStackUnderHeightWhole.ImeMode = System.Windows.Forms.ImeMode.Disable;
		txtStackUnderHeightWhole.Location = new System.Drawing.Point(112, 19);
		txtStackUnderHeightWhole.Margin = new System.Windows.Forms.Padding(4);
		txtStackUnderHeightWhole.MaxLength = 5;
		txtStackUnderHeightWhole.MaxValue = new decimal(new int[4] { 9999, 0, 0, 65536 });
		txtStackUnderHeightWhole.MinValue = new decimal(new int[4] { 1, 0, 0, 65536 });
		txtStackUnderHeightWhole.Name = "txtStackUnderHeightWhole";
		txtStackUnderHeightWhole.NumberFormat = "#,##0.0";
		txtStackUnderHeightWhole.Size = new System.Drawing.Size(72, 23);
		txtStackUnderHeightWhole.TabIndex = 1;
		txtStackUnderHeightWhole.Text = "10.0";
		txtStackUnderHeightWhole.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		label45.AutoSize = true;
		label45.Location = new System.Drawing.Point(36, 22);
		label45.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label45.Name = "label45";
		label45.Size = new System.Drawing.Size(61, 15);
		label45.TabIndex = 0;
		label45.Text = "下段の高さ";
		label45.TextAlign = System.Drawing.ContentAlignment.TopRight;
		label44.AutoSize = true;
		label44.Location = new System.Drawing.Point(191, 22);
		label44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label44.Name = "label44";
		label44.Size = new System.Drawing.Size(27, 15);
		label44.TabIndex = 2;
		label44.Text = "mm";
		label30.AutoSize = true;
		label30.Location = new System.Drawing.Point(402, 26);
		label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label30.Name = "label30";
		label30.Size = new System.Drawing.Size(27, 15);
		label30.TabIndex = 5;
		label30.Text = "mm";
		label33.AutoSize = true;
		label33.Location = new System.Drawing.Point(200, 26);
		label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label33.Name = "label33";
		label33.Size = new System.Drawing.Size(27, 15);
		label33.TabIndex = 2;
		label33.Text = "mm";
		txtHeightWhole.DataValue = new decimal(new int[4] { 100, 0, 0, 65536 });
		txtHeightWhole.DataValueString = "10.0";
		txtHeightWhole.DefaultValue = new decimal(new int[4] { 10, 0, 0, 0 });
		txtHeightWhole.ImeMode = System.Windows.Forms.ImeMode.Disable;
		txtHeightWhole.Location = new System.Drawing.Point(323, 22);
		txtHeightWhole.Margin = new System.Windows.Forms.Padding(4);
		txtHeightWhole.MaxLength = 5;
		txtHeightWhole.MaxValue = new decimal(new int[4] { 9999, 0, 0, 65536 });
		txtHeightWhole.MinValue = new decimal(new int[4] { 1, 0, 0, 65536 });
		txtHeightWhole.Name = "txtHeightWhole";
		txtHeightWhole.NumberFormat = "#,##0.0";
		txtHeightWhole.Size = new System.Drawing.Size(72, 23);
		txtHeightWhole.TabIndex = 4;
		txtHeightWhole.Text = "10.0";
		txtHeightWhole.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		label35.AutoSize = true;
		label35.Location = new System.Drawing.Point(242, 26);
		label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label35.Name = "label35";
		label35.Size = new System.Drawing.Size(73, 15);
		label35.TabIndex = 3;
		label35.Text = "一次元の高さ";
		label35.TextAlign = System.Drawing.ContentAlignment.TopRight;
		txtWidthWhole.DataValue = new decimal(new int[4] { 9999, 0, 0, 65536 });
		txtWidthWhole.DataValueString = "999.9";
		txtWidthWhole.DefaultValue = new decimal(new int[4] { 2657, 0, 0, 131072 });
		txtWidthWhole.ImeMode = System.Windows.Forms.ImeMode.Disable;
		txtWidthWhole.Location = new System.Drawing.Point(120, 22);
		txtWidthWhole.Margin = new System.Windows.Forms.Padding(4);
		txtWidthWhole.MaxLength = 5;
		txtWidthWhole.MaxValue = new decimal(new int[4] { 9999, 0, 0, 65536 });
		txtWidthWhole.MinValue = new decimal(new int[4] { 1, 0, 0, 131072 });
		txtWidthWhole.Name = "txtWidthWhole";
		txtWidthWhole.NumberFormat = "##0.0";
		txtWidthWhole.Size = new System.Drawing.Size(72, 23);
		txtWidthWhole.TabIndex = 1;
		txtWidthWhole.Text = "999.9";
		txtWidthWhole.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		label37.AutoSize = true;
		label37.Location = new System.Drawing.Point(65, 26);
		label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label37.Name = "label37";
		label37.Size = new System.Drawing.Size(43, 15);
		label37.TabIndex = 0;
		label37.Text = "全体幅";
		label37.TextAlign = System.Drawing.ContentAlignment.TopRight;
		grpBarcodeDetails.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		grpBarcodeDetails.Controls.Add(btnMinHeight);
		grpBarcodeDetails.Controls.Add(label36);
		grpBarcodeDetails.Controls.Add(lblMin2DHeight);
		grpBarcodeDetails.Controls.Add(label34);
		grpBarcodeDetails.Controls.Add(lblMinSepHeight);
		grpBarcodeDetails.Controls.Add(label32);
		grpBarcodeDetails.Controls.Add(lblMinHeight);
		grpBarcodeDetails.Controls.Add(label31);
		grpBarcodeDetails.Controls.Add(lblMinModule);
		grpBarcodeDetails.Controls.Add(label27);
		grpBarcodeDetails.Controls.Add(label26);
		grpBarcodeDetails.Controls.Add(label25);
		grpBarcodeDetails.Controls.Add(label24);
		grpBarcodeDetails.Controls.Add(grpStacked);
		grpBarcodeDetails.Controls.Add(label14);
		grpBarcodeDetails.Controls.Add(label9);
		grpBarcodeDetails.Controls.Add(txt2DHeight);
		grpBarcodeDetails.Controls.Add(label8);
		grpBarcodeDetails.Controls.Add(txtSepHeight);
		grpBarcodeDetails.Controls.Add(label6);
		grpBarcodeDetails.Controls.Add(txtHeight);
		grpBarcodeDetails.Controls.Add(txtModule);
		grpBarcodeDetails.Controls.Add(label4);
		grpBarcodeDetails.Controls.Add(label3);
		grpBarcodeDetails.Controls.Add(label2);
		grpBarcodeDetails.Controls.Add(label1);
		grpBarcodeDetails.Controls.Add(label13);
		grpBarcodeDetails.Location = new System.Drawing.Point(7, 89);
		grpBarcodeDetails.Margin = new System.Windows.Forms.Padding(4);
		grpBarcodeDetails.Name = "grpBarcodeDetails";
		grpBarcodeDetails.Padding = new System.Windows.Forms.Padding(4);
		grpBarcodeDetails.Size = new System.Drawing.Size(464, 286);
		grpBarcodeDetails.TabIndex = 3;
		grpBarcodeDetails.TabStop = false;
		btnMinHeight.AutoSize = true;
		btnMinHeight.Cursor = System.Windows.Forms.Cursors.Hand;
		btnMinHeight.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
		btnMinHeight.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
		btnMinHeight.Location = new System.Drawing.Point(290, 254);
		btnMinHeight.Margin = new System.Windows.Forms.Padding(4);
		btnMinHeight.Name = "btnMinHeight";
		btnMinHeight.Size = new System.Drawing.Size(156, 25);
		btnMinHeight.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
		btnMinHeight.TabIndex = 27;
		btnMinHeight.Text = "全ての高さを最小に設定";
		btnMinHeight.UseVisualStyleBackColor = true;
		btnMinHeight.Click += new System.EventHandler(btnMinHeight_Click);
		label36.AutoSize = true;
		label36.ForeColor = System.Drawing.Color.FromArgb(0, 60, 168);
		label36.Location = new System.Drawing.Point(331, 134);
		label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label36.Name = "label36";
		label36.Size = new System.Drawing.Size(27, 15);
		label36.TabIndex = 24;
		label36.Text = "mm";
		lblMin2DHeight.Font = new System.Drawing.Font("MS UI Gothic", 11f);
		lblMin2DHeight.ForeColor = System.Drawing.Color.FromArgb(0, 60, 168);
		lblMin2DHeight.Location = new System.Drawing.Point(260, 132);
		lblMin2DHeight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		lblMin2DHeight.Name = "lblMin2DHeight";
		lblMin2DHeight.Size = new System.Drawing.Size(64, 19);
		lblMin2DHeight.TabIndex = 23;
		lblMin2DHeight.Text = "0.169";
		lblMin2DHeight.TextAlign = System.Drawing.ContentAlignment.TopRight;
		label34.AutoSize = true;
		label34.ForeColor = System.Drawing.Color.FromArgb(0, 60, 168);
		label34.Location = new System.Drawing.Point(331, 102);
		label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label34.Name = "label34";
		label34.Size = new System.Drawing.Size(27, 15);
		label34.TabIndex = 18;
		label34.Text = "mm";
		lblMinSepHeight.Font = new System.Drawing.Font("MS UI Gothic", 11f);
		lblMinSepHeight.ForeColor = System.Drawing.Color.FromArgb(0, 60, 168);
		lblMinSepHeight.Location = new System.Drawing.Point(260, 101);
		lblMinSepHeight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		lblMinSepHeight.Name = "lblMinSepHeight";
		lblMinSepHeight.Size = new System.Drawing.Size(64, 19);
		lblMinSepHeight.TabIndex = 17;
		lblMinSepHeight.Text = "0.169";
		lblMinSepHeight.TextAlign = System.Drawing.ContentAlignment.TopRight;
		label32.AutoSize = true;
		label32.ForeColor = System.Drawing.Color.FromArgb(0, 60, 168);
		label32.Location = new System.Drawing.Point(331, 71);
		label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label32.Name = "label32";
		label32.Size = new System.Drawing.Size(27, 15);
		label32.TabIndex = 12;
		label32.Text = "mm";
		lblMinHeight.Font = new System.Drawing.Font("MS UI Gothic", 11f);
		lblMinHeight.ForeColor = System.Drawing.Color.FromArgb(0, 60, 168);
		lblMinHeight.Location = new System.Drawing.Point(260, 70);
		lblMinHeight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		lblMinHeight.Name = "lblMinHeight";
		lblMinHeight.Size = new System.Drawing.Size(64, 19);
		lblMinHeight.TabIndex = 11;
		lblMinHeight.Text = "0.169";
		lblMinHeight.TextAlign = System.Drawing.ContentAlignment.TopRight;
		label31.AutoSize = true;
		label31.ForeColor = System.Drawing.Color.FromArgb(0, 60, 168);
		label31.Location = new System.Drawing.Point(331, 26);
		label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label31.Name = "label31";
		label31.Size = new System.Drawing.Size(27, 15);
		label31.TabIndex = 6;
		label31.Text = "mm";
		lblMinModule.Font = new System.Drawing.Font("MS UI Gothic", 11f);
		lblMinModule.ForeColor = System.Drawing.Color.FromArgb(0, 60, 168);
		lblMinModule.Location = new System.Drawing.Point(260, 24);
		lblMinModule.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		lblMinModule.Name = "lblMinModule";
		lblMinModule.Size = new System.Drawing.Size(64, 19);
		lblMinModule.TabIndex = 5;
		lblMinModule.Text = "0.169";
		lblMinModule.TextAlign = System.Drawing.ContentAlignment.TopRight;
		label27.AutoSize = true;
		label27.Font = new System.Drawing.Font("Yu Gothic UI", 10f);
		label27.ForeColor = System.Drawing.Color.FromArgb(0, 60, 168);
		label27.Location = new System.Drawing.Point(233, 134);
		label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label27.Name = "label27";
		label27.Size = new System.Drawing.Size(23, 19);
		label27.TabIndex = 22;
		label27.Text = "≧";
		label26.AutoSize = true;
		label26.Font = new System.Drawing.Font("Yu Gothic UI", 10f);
		label26.ForeColor = System.Drawing.Color.FromArgb(0, 60, 168);
		label26.Location = new System.Drawing.Point(233, 102);
		label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label26.Name = "label26";
		label26.Size = new System.Drawing.Size(23, 19);
		label26.TabIndex = 16;
		label26.Text = "≧";
		label25.AutoSize = true;
		label25.Font = new System.Drawing.Font("Yu Gothic UI", 10f);
		label25.ForeColor = System.Drawing.Color.FromArgb(0, 60, 168);
		label25.Location = new System.Drawing.Point(233, 71);
		label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label25.Name = "label25";
		label25.Size = new System.Drawing.Size(23, 19);
		label25.TabIndex = 10;
		label25.Text = "≧";
		label24.AutoSize = true;
		label24.Font = new System.Drawing.Font("Yu Gothic UI", 10f);
		label24.ForeColor = System.Drawing.Color.FromArgb(0, 60, 168);
		label24.Location = new System.Drawing.Point(233, 26);
		label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label24.Name = "label24";
		label24.Size = new System.Drawing.Size(23, 19);
		label24.TabIndex = 4;
		label24.Text = "≧";
		grpStacked.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		grpStacked.Controls.Add(pnlStackedHeight);
		grpStacked.Controls.Add(label40);
		grpStacked.Controls.Add(lblMinStackSepHeight);
		grpStacked.Controls.Add(label28);
		grpStacked.Controls.Add(label15);
		grpStacked.Controls.Add(txtStackSepHeight);
		grpStacked.Controls.Add(label16);
		grpStacked.Location = new System.Drawing.Point(10, 161);
		grpStacked.Margin = new System.Windows.Forms.Padding(4);
		grpStacked.Name = "grpStacked";
		grpStacked.Padding = new System.Windows.Forms.Padding(4);
		grpStacked.Size = new System.Drawing.Size(446, 85);
		grpStacked.TabIndex = 26;
		grpStacked.TabStop = false;
		grpStacked.Text = "Stacked";
		pnlStackedHeight.Controls.Add(label38);
		pnlStackedHeight.Controls.Add(lblMinStackUnderHeight);
		pnlStackedHeight.Controls.Add(label29);
		pnlStackedHeight.Controls.Add(label22);
		pnlStackedHeight.Controls.Add(txtStackUnderHeight);
		pnlStackedHeight.Controls.Add(label23);
		pnlStackedHeight.Location = new System.Drawing.Point(24, 49);
		pnlStackedHeight.Margin = new System.Windows.Forms.Padding(4);
		pnlStackedHeight.Name = "pnlStackedHeight";
		pnlStackedHeight.Size = new System.Drawing.Size(332, 31);
		pnlStackedHeight.TabIndex = 12;
		label38.AutoSize = true;
		label38.ForeColor = System.Drawing.Color.FromArgb(0, 60, 168);
		label38.Location = new System.Drawing.Point(297, 9);
		label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label38.Name = "label38";
		label38.Size = new System.Drawing.Size(27, 15);
		label38.TabIndex = 11;
		label38.Text = "mm";
		lblMinStackUnderHeight.Font = new System.Drawing.Font("MS UI Gothic", 11f);
		lblMinStackUnderHeight.ForeColor = System.Drawing.Color.FromArgb(0, 60, 168);
		lblMinStackUnderHeight.Location = new System.Drawing.Point(226, 7);
		lblMinStackUnderHeight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		lblMinStackUnderHeight.Name = "lblMinStackUnderHeight";
		lblMinStackUnderHeight.Size = new System.Drawing.Size(64, 19);
		lblMinStackUnderHeight.TabIndex = 10;
		lblMinStackUnderHeight.Text = "0.169";
		lblMinStackUnderHeight.TextAlign = System.Drawing.ContentAlignment.TopRight;
		label29.AutoSize = true;
		label29.Font = new System.Drawing.Font("Yu Gothic UI", 10f);
		label29.ForeColor = System.Drawing.Color.FromArgb(0, 60, 168);
		label29.Location = new System.Drawing.Point(198, 9);
		label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label29.Name = "label29";
		label29.Size = new System.Drawing.Size(23, 19);
		label29.TabIndex = 9;
		label29.Text = "≧";
		label22.AutoSize = true;
		label22.Location = new System.Drawing.Point(164, 9);
		label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label22.Name = "label22";
		label22.Size = new System.Drawing.Size(27, 15);
		label22.TabIndex = 8;
		label22.Text = "mm";
		txtStackUnderHeight.DataValue = new decimal(new int[4] { 9999, 0, 0, 196608 });
		txtStackUnderHeight.DataValueString = "9.999";
		txtStackUnderHeight.DefaultValue = new decimal(new int[4] { 10, 0, 0, 0 });
		txtStackUnderHeight.ImeMode = System.Windows.Forms.ImeMode.Disable;
		txtStackUnderHeight.Location = new System.Drawing.Point(85, 5);
		txtStackUnderHeight.Margin = new System.Windows.Forms.Padding(4);
		txtStackUnderHeight.MaxLength = 7;
		txtStackUnderHeight.MaxValue = new decimal(new int[4] { 999999, 0, 0, 196608 });
		txtStackUnderHeight.MinValue = new decimal(new int[4] { 1, 0, 0, 65536 });
		txtStackUnderHeight.Name = "txtStackUnderHeight";
		txtStackUnderHeight.NumberFormat = "##0.000";
		txtStackUnderHeight.Size = new System.Drawing.Size(72, 23);
		txtStackUnderHeight.TabIndex = 7;
		txtStackUnderHeight.Text = "9.999";
		txtStackUnderHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		txtStackUnderHeight.Leave += new System.EventHandler(txtStackUnderHeight_Leave);
		label23.AutoSize = true;
		label23.Location = new System.Drawing.Point(10, 8);
		label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label23.Name = "label23";
		label23.Size = new System.Drawing.Size(61, 15);
		label23.TabIndex = 6;
		label23.Text = "下段の高さ";
		label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
		label40.AutoSize = true;
		label40.ForeColor = System.Drawing.Color.FromArgb(0, 60, 168);
		label40.Location = new System.Drawing.Point(321, 26);
		label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label40.Name = "label40";
		label40.Size = new System.Drawing.Size(27, 15);
		label40.TabIndex = 5;
		label40.Text = "mm";
		lblMinStackSepHeight.Font = new System.Drawing.Font("MS UI Gothic", 11f);
		lblMinStackSepHeight.ForeColor = System.Drawing.Color.FromArgb(0, 60, 168);
		lblMinStackSepHeight.Location = new System.Drawing.Point(250, 24);
		lblMinStackSepHeight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		lblMinStackSepHeight.Name = "lblMinStackSepHeight";
		lblMinStackSepHeight.Size = new System.Drawing.Size(64, 19);
		lblMinStackSepHeight.TabIndex = 4;
		lblMinStackSepHeight.Text = "0.169";
		lblMinStackSepHeight.TextAlign = System.Drawing.ContentAlignment.TopRight;
		label28.AutoSize = true;
		label28.Font = new System.Drawing.Font("Yu Gothic UI", 10f);
		label28.ForeColor = System.Drawing.Color.FromArgb(0, 60, 168);
		label28.Location = new System.Drawing.Point(223, 26);
		label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label28.Name = "label28";
		label28.Size = new System.Drawing.Size(23, 19);
		label28.TabIndex = 3;
		label28.Text = "≧";
		label15.AutoSize = true;
		label15.Location = new System.Drawing.Point(189, 26);
		label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label15.Name = "label15";
		label15.Size = new System.Drawing.Size(27, 15);
		label15.TabIndex = 2;
		label15.Text = "mm";
		txtStackSepHeight.DataValue = new decimal(new int[4] { 9999, 0, 0, 196608 });
		txtStackSepHeight.DataValueString = "9.999";
		txtStackSepHeight.DefaultValue = new decimal(new int[4] { 10, 0, 0, 0 });
		txtStackSepHeight.ImeMode = System.Windows.Forms.ImeMode.Disable;
		txtStackSepHeight.Location = new System.Drawing.Point(110, 22);
		txtStackSepHeight.Margin = new System.Windows.Forms.Padding(4);
		txtStackSepHeight.MaxLength = 5;
		txtStackSepHeight.MaxValue = new decimal(new int[4] { 9999, 0, 0, 196608 });
		txtStackSepHeight.MinValue = new decimal(new int[4] { 1, 0, 0, 131072 });
		txtStackSepHeight.Name = "txtStackSepHeight";
		txtStackSepHeight.NumberFormat = "##0.000";
		txtStackSepHeight.Size = new System.Drawing.Size(72, 23);
		txtStackSepHeight.TabIndex = 1;
		txtStackSepHeight.Text = "9.999";
		txtStackSepHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		txtStackSepHeight.Leave += new System.EventHandler(txtStackSepHeight_Leave);
		label16.AutoSize = true;
		label16.Location = new System.Drawing.Point(12, 26);
		label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label16.Name = "label16";
		label16.Size = new System.Drawing.Size(83, 15);
		label16.TabIndex = 0;
		label16.Text = "セパレータの高さ";
		label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
		label14.AutoSize = true;
		label14.Location = new System.Drawing.Point(200, 134);
		label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label14.Name = "label14";
		label14.Size = new System.Drawing.Size(27, 15);
		label14.TabIndex = 21;
		label14.Text = "mm";
		label9.AutoSize = true;
		label9.Location = new System.Drawing.Point(200, 102);
		label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label9.Name = "label9";
		label9.Size = new System.Drawing.Size(27, 15);
		label9.TabIndex = 15;
		label9.Text = "mm";
		txt2DHeight.DataValue = new decimal(new int[4] { 9999, 0, 0, 196608 });
		txt2DHeight.DataValueString = "9.999";
		txt2DHeight.DefaultValue = new decimal(new int[4] { 10, 0, 0, 0 });
		txt2DHeight.ImeMode = System.Windows.Forms.ImeMode.Disable;
		txt2DHeight.Location = new System.Drawing.Point(120, 130);
		txt2DHeight.Margin = new System.Windows.Forms.Padding(4);
		txt2DHeight.MaxLength = 5;
		txt2DHeight.MaxValue = new decimal(new int[4] { 9999, 0, 0, 196608 });
		txt2DHeight.MinValue = new decimal(new int[4] { 1, 0, 0, 131072 });
		txt2DHeight.Name = "txt2DHeight";
		txt2DHeight.NumberFormat = "##0.000";
		txt2DHeight.Size = new System.Drawing.Size(72, 23);
		txt2DHeight.TabIndex = 20;
		txt2DHeight.Text = "9.999";
		txt2DHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		txt2DHeight.Leave += new System.EventHandler(txt2DHeight_Leave);
		label8.AutoSize = true;
		label8.Location = new System.Drawing.Point(29, 134);
		label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label8.Name = "label8";
		label8.Size = new System.Drawing.Size(73, 15);
		label8.TabIndex = 19;
		label8.Text = "二次元の高さ";
		label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
		txtSepHeight.DataValue = new decimal(new int[4] { 9999, 0, 0, 196608 });
		txtSepHeight.DataValueString = "9.999";
		txtSepHeight.DefaultValue = new decimal(new int[4] { 10, 0, 0, 0 });
		txtSepHeight.ImeMode = System.Windows.Forms.ImeMode.Disable;
		txtSepHeight.Location = new System.Drawing.Point(120, 99);
		txtSepHeight.Margin = new System.Windows.Forms.Padding(4);
		txtSepHeight.MaxLength = 5;
		txtSepHeight.MaxValue = new decimal(new int[4] { 9999, 0, 0, 196608 });
		txtSepHeight.MinValue = new decimal(new int[4] { 1, 0, 0, 131072 });
		txtSepHeight.Name = "txtSepHeight";
		txtSepHeight.NumberFormat = "##0.000";
		txtSepHeight.Size = new System.Drawing.Size(72, 23);
		txtSepHeight.TabIndex = 14;
		txtSepHeight.Text = "9.999";
		txtSepHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		txtSepHeight.Leave += new System.EventHandler(txtSepHeight_Leave);
		label6.AutoSize = true;
		label6.Location = new System.Drawing.Point(19, 102);
		label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label6.Name = "label6";
		label6.Size = new System.Drawing.Size(83, 15);
		label6.TabIndex = 13;
		label6.Text = "セパレータの高さ";
		label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
		txtHeight.DataValue = new decimal(new int[4] { 10000, 0, 0, 196608 });
		txtHeight.DataValueString = "10.000";
		txtHeight.DefaultValue = new decimal(new int[4] { 10, 0, 0, 0 });
		txtHeight.ImeMode = System.Windows.Forms.ImeMode.Disable;
		txtHeight.Location = new System.Drawing.Point(120, 68);
		txtHeight.Margin = new System.Windows.Forms.Padding(4);
		txtHeight.MaxLength = 7;
		txtHeight.MaxValue = new decimal(new int[4] { 999999, 0, 0, 196608 });
		txtHeight.MinValue = new decimal(new int[4] { 1, 0, 0, 65536 });
		txtHeight.Name = "txtHeight";
		txtHeight.NumberFormat = "#,##0.000";
		txtHeight.Size = new System.Drawing.Size(72, 23);
		txtHeight.TabIndex = 8;
		txtHeight.Text = "10.000";
		txtHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		txtHeight.Leave += new System.EventHandler(txtHeight_Leave);
		txtModule.DataValue = new decimal(new int[4] { 9999, 0, 0, 196608 });
		txtModule.DataValueString = "9.999";
		txtModule.DefaultValue = new decimal(new int[4] { 169, 0, 0, 196608 });
		txtModule.ImeMode = System.Windows.Forms.ImeMode.Disable;
		txtModule.Location = new System.Drawing.Point(120, 22);
		txtModule.Margin = new System.Windows.Forms.Padding(4);
		txtModule.MaxLength = 5;
		txtModule.MaxValue = new decimal(new int[4] { 9999, 0, 0, 196608 });
		txtModule.MinValue = new decimal(new int[4] { 1, 0, 0, 131072 });
		txtModule.Name = "txtModule";
		txtModule.NumberFormat = "##0.000";
		txtModule.Size = new System.Drawing.Size(72, 23);
		txtModule.TabIndex = 2;
		txtModule.Text = "9.999";
		txtModule.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		txtModule.TextChanged += new System.EventHandler(txtModule_TextChanged);
		txtModule.Leave += new System.EventHandler(txtModule_Leave);
		label4.AutoSize = true;
		label4.Font = new System.Drawing.Font("MS UI Gothic", 8f);
		label4.Location = new System.Drawing.Point(28, 50);
		label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label4.Name = "label4";
		label4.Size = new System.Drawing.Size(97, 11);
		label4.TabIndex = 1;
		label4.Text = "（一番細いバーの幅）";
		label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
		label3.AutoSize = true;
		label3.Location = new System.Drawing.Point(200, 71);
		label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label3.Name = "label3";
		label3.Size = new System.Drawing.Size(27, 15);
		label3.TabIndex = 9;
		label3.Text = "mm";
		label2.AutoSize = true;
		label2.Location = new System.Drawing.Point(200, 26);
		label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label2.Name = "label2";
		label2.Size = new System.Drawing.Size(27, 15);
		label2.TabIndex = 3;
		label2.Text = "mm";
		label1.AutoSize = true;
		label1.Location = new System.Drawing.Point(29, 71);
		label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label1.Name = "label1";
		label1.Size = new System.Drawing.Size(73, 15);
		label1.TabIndex = 7;
		label1.Text = "一次元の高さ";
		label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
		label13.AutoSize = true;
		label13.Location = new System.Drawing.Point(38, 26);
		label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label13.Name = "label13";
		label13.Size = new System.Drawing.Size(64, 15);
		label13.TabIndex = 0;
		label13.Text = "モジュール幅";
		label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
		panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		panel1.AutoScroll = true;
		panel1.Controls.Add(grpUnderString);
		panel1.Controls.Add(grpBarcode);
		panel1.Location = new System.Drawing.Point(11, 10);
		panel1.Name = "panel1";
		panel1.Size = new System.Drawing.Size(478, 725);
		panel1.TabIndex = 4;
		base.AcceptButton = btnOk;
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		AutoScroll = true;
		BackColor = System.Drawing.Color.White;
		base.CancelButton = btnCancel;
		base.ClientSize = new System.Drawing.Size(506, 780);
		base.Controls.Add(panel1);
		base.Controls.Add(btnOk);
		base.Controls.Add(btnCancel);
		Margin = new System.Windows.Forms.Padding(4);
		base.MaximizeBox = false;
		MaximumSize = new System.Drawing.Size(522, 819);
		base.MinimizeBox = false;
		MinimumSize = new System.Drawing.Size(522, 180);
		base.Name = "frmObjBarcodeSize5";
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		Text = "バーコード - 詳細 - サイズ";
		grpUnderString.ResumeLayout(false);
		grpUnderString.PerformLayout();
		grpBarcodeCorrect.ResumeLayout(false);
		grpBarcodeCorrect.PerformLayout();
		grpBarcodeQuietZone.ResumeLayout(false);
		grpBarcodeQuietZone.PerformLayout();
		pnlSegments.ResumeLayout(false);
		pnlSegments.PerformLayout();
		grpBarcodeEasy.ResumeLayout(false);
		grpBarcodeEasy.PerformLayout();
		grpBarcode.ResumeLayout(false);
		grpBarcode.PerformLayout();
		grpBarcodeWhole.ResumeLayout(false);
		grpBarcodeWhole.PerformLayout();
		grpStackedWhole.ResumeLayout(false);
		grpStackedWhole.PerformLayout();
		grpBarcodeDetails.ResumeLayout(false);
		grpBarcodeDetails.PerformLayout();
		grpStacked.ResumeLayout(false);
		grpStacked.PerformLayout();
		pnlStackedHeight.ResumeLayout(false);
		pnlStackedHeight.PerformLayout();
		panel1.ResumeLayout(false);
		ResumeLayout(false);
	}
}
