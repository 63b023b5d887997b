/*
 * Loads a barcode object's size and readable-text settings into the dialog's controls with
 * SetObject, lets the user choose one of three sizing modes, and writes the controls back with
 * UpdateObject. Module width, bar height and quiet zone are passed through
 * RResolution.ReCalcMMAtDpi with the printer resolution that SetObject stores, both on load and
 * when their boxes lose focus, so SetObject must run before the user edits. Changing the mode or
 * the preset size refills module width and height from RObjBarcode's per-type presets. The
 * readable-text font is kept in a field and rebuilt from the font and size combos.
 */
#nullable disable
namespace VeltaTor;

using System;
using System.Windows.Forms;
using DalraNor.SakuraBar;
using DalraNor.SakuraBar.GraphPaper;
using CustomComponent;
using CustomClass;

/// <summary>
/// バーコードサイズ設定
/// </summary>
public partial class frmObjBarcodeSize2 : Form
{
	#region --- メンバ変数 ---

	// メンバ変数定義
	private System.Drawing.Font newFont;
	/// <summary>
	/// Set only in SetObject; Width is used for horizontal values (module width, quiet zone,
	/// correction in dots) and Height for bar height.
	/// </summary>
	private RResolution.SizeDecimal printerRealDPI;
    /// <summary>
    /// Captured in SetObject; it chooses the preset entries and, with the preset index, is passed
    /// by UpdateSize to look up preset module width and height.
    /// </summary>
    private REnum.EnumBarcodes barcode;
	/// <summary>
	/// True only while SetObject fills the font and size combos, so SetFont does not rebuild
	/// newFont from a half-loaded pair.
	/// </summary>
	private bool isStopEvent;

	#endregion

	#region --- 生成／破棄 ---

	/// <summary>
	/// コンストラクタ
	/// </summary>
	public frmObjBarcodeSize2()
	{
		// 初期化
		InitializeComponent();
	}

	#endregion

	#region --- コントロールイベント ---

	/// <summary>
	/// 簡易設定・詳細設定ラジオボタンクリック
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void rdoBarcodeEasy_CheckedChanged(object sender, EventArgs e)
	{
		// コントロールを有効/無効にする
		this.SetControlEnabled();

		// [サイズ]設定
		this.UpdateSize();
	}

	/// <summary>
	/// サイズ[小][中][大]選択変更
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void cmbSize_SelectedIndexChanged(object sender, EventArgs e)
	{
		// [サイズ]設定に反映
		this.UpdateSize();
	}

	/// <summary>
    /// [モジュール幅]テキストボックスからフォーカスが移動
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void txtModule_Leave(object sender, EventArgs e)
    {
	    // ［モジュール幅］変更（画面解像度に合わせるため）
	    this.txtModule.DataValue = RResolution.ReCalcMMAtDpi(this.txtModule.DataValue, this.printerRealDPI.Width);
	}

	/// <summary>
	/// [高さ]テキストボックスからフォーカスが移動
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void txtHeight_Leave(object sender, EventArgs e)
	{
		// ［高さ］変更（画面解像度に合わせるため）
		this.txtHeight.DataValue = RResolution.ReCalcMMAtDpi(this.txtHeight.DataValue, this.printerRealDPI.Height);
	}

	/// <summary>
    /// [最小部補正]テキストボックス入力
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void txtCorrect_TextChanged(object sender, EventArgs e)
    {
	    // ミリ換算表示
		this.lblCorrect.Text = "( " + RResolution.Pix2MmAtDpi((int)this.txtCorrect.DataValue, this.printerRealDPI.Width).ToString("0.000") + "mm )";
	}

	/// <summary>
	/// [クワイエットゾーン]テキストボックスからフォーカスが移動
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void txtQuietZone_Leave(object sender, EventArgs e)
	{
		// ［クワイエットゾーン］変更（画面解像度に合わせるため）
		this.txtQuietZone.DataValue = RResolution.ReCalcMMAtDpi(this.txtQuietZone.DataValue, this.printerRealDPI.Width);
	}

	/// <summary>
	/// フォント選択時
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void cmbFont_SelectedIndexChanged(object sender, EventArgs e)
	{
		// テキスト設定
		this.SetFont();
	}

	/// <summary>
	/// フォントサイズテキストボックスからフォーカスがぬけた時
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void cmbFontSize_Leave(object sender, EventArgs e)
	{
		// テキスト設定
		this.SetFont();
	}

    /// <summary>
    /// ［OK］ボタンクリック
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnOk_Click(object sender, EventArgs e)
    {
		// フォーカス移動
        this.btnOk.Focus();
	}

	#endregion

	#region --- public メソッド ---

	/// <summary>
	/// 画面へ設定する
	/// </summary>
	/// <param name="obj">バーコードオブジェクト</param>
	/// <param name="dpi">実際のプリンタ解像度</param>
	public void SetObject(RObjBarcode obj, RResolution.SizeDecimal dpi)
	{
		// オブジェクト取得
		RObjBarcodeSize sizeObj = obj.GetBarcodeSize();
		// Stored first because every ReCalcMMAtDpi call below, and the handlers fired by the
		// assignments, read it.
		this.printerRealDPI = dpi;// 実際のプリンタ解像度
		this.barcode = obj.GetBarcodeType;

		// サイズコンボボックス
		this.cmbSize.Items.Clear();
		// This type gets a single preset entry, so index 0 is the only valid EasySize for it; the
		// other types get three.
		if (this.barcode == REnum.EnumBarcodes.CONVENIENCE128)
		{
			this.cmbSize.Items.Add("標準");
		}
		else
		{
			// ［小］［中］［大］を設定する
			this.cmbSize.Items.Add("小");
			this.cmbSize.Items.Add("中");
			this.cmbSize.Items.Add("大");
		}

		// ラジオボタン
		this.rdoBarcodeEasy.Checked = (sizeObj.SettingKind == RObjBarcodeSize.EnumSettingKind.Easy);
		// Setting Checked raises CheckedChanged, whose handler calls UpdateSize and fills module
		// width and height from presets; the stored values assigned further down overwrite them,
		// so this order must stay.
		this.rdoBarcodeDetails.Checked = (sizeObj.SettingKind == RObjBarcodeSize.EnumSettingKind.Details);
		this.rdoBarcodeWhole.Checked = (sizeObj.SettingKind == RObjBarcodeSize.EnumSettingKind.WholeSize);

		// 簡易設定
		this.cmbSize.SelectedIndex = sizeObj.EasySize;// サイズ（小～）

		// 詳細設定
		// モジュール幅
		this.txtModule.DataValue = RResolution.ReCalcMMAtDpi(sizeObj.ModuleWidth, this.printerRealDPI.Width);
		// バーコードの高さ
		this.txtHeight.DataValue = RResolution.ReCalcMMAtDpi(sizeObj.BacodeHeight, this.printerRealDPI.Height);

		// 全体幅設定
		// 全体幅
		this.txtWidthWhole.DataValue = sizeObj.WholeSize;
		// バーコードの高さ （詳細と共通）
		this.txtHeightWhole.DataValue = sizeObj.BacodeHeight;

		// 補正
		this.txtCorrect.DataValue = (decimal)Math.Abs(sizeObj.Correct);// 最小部補正のドット数
		// The sign selects the item: Convert.ToInt32(true) is 1, so a stored -3 shows 3 dots with
		// the second item, while 0 or a positive value gives index 0.
		this.cmbCorrect.SelectedIndex = Convert.ToInt32(sizeObj.Correct < 0);// 黒バーを広くするか、狭くするか

		// クワイエットゾーン
		this.txtQuietZone.DataValue = RResolution.ReCalcMMAtDpi(sizeObj.QuietZone, this.printerRealDPI.Width);

		// 可視文字の設定
		this.newFont = obj.UnderStringFont;

		// 可視文字
		this.isStopEvent = true;
		// IndexOf returns -1 when the font name is not in the list, which leaves no font selected.
		this.cmbFont.SelectedIndex = this.cmbFont.Items.IndexOf(this.newFont.Name);

		// 可視文字サイズ
		this.cmbFontSize.DataValue = (decimal)this.newFont.Size;
		// Cleared only after both combos are set, so newFont still holds the object's own font at
		// this point.
		this.isStopEvent = false;

		//配置
		this.cmbAlign.SelectedIndex = obj.UnderStringAlign;

		// バーからの間隔
		this.txtStrPosY.DataValue = obj.UnderStringPosY;

		// コントロールを有効/無効にする
		this.SetControlEnabled();
	}

	/// <summary>
	/// オブジェクトへ設定する
	/// </summary>
	/// <param name="obj">バーコードオブジェクト</param>
	public void UpdateObject(RObjBarcode obj)
	{
		// オブジェクト取得
		RObjBarcodeSize sizeObj = obj.GetBarcodeSize();

		// ラジオボタン
		if (this.rdoBarcodeEasy.Checked)
		{
			// Exactly one of the three radio buttons is checked, since they share one group box,
			// so this chain always sets a kind.
			sizeObj.SettingKind = RObjBarcodeSize.EnumSettingKind.Easy;// 簡易設定
		}
		else if (this.rdoBarcodeDetails.Checked)
		{
			sizeObj.SettingKind = RObjBarcodeSize.EnumSettingKind.Details;// 詳細設定
		}
		else
		{
			sizeObj.SettingKind = RObjBarcodeSize.EnumSettingKind.WholeSize;// 全体幅設定
		}

		// 簡易設定
		sizeObj.EasySize = this.cmbSize.SelectedIndex;// サイズ（小～）

		// 詳細設定
		// モジュール幅
		sizeObj.ModuleWidth = this.txtModule.DataValue;

		// 全体幅設定
		// 全体幅
		sizeObj.WholeSize = this.txtWidthWhole.DataValue;
		// バーコードの高さ
		if (this.rdoBarcodeWhole.Checked)
		{
			// Whole-width mode takes its height from its own box; the easy and details modes both
			// use txtHeight.
			sizeObj.BacodeHeight = this.txtHeightWhole.DataValue;
		}
		else
		{
			sizeObj.BacodeHeight = this.txtHeight.DataValue;
		}

		// 補正
		if (this.cmbCorrect.SelectedIndex == 0)
		{
			// Index 0 stores a positive dot count and index 1 stores it negated, so 3 with index 1
			// becomes -3; SetObject reverses this with Math.Abs and the sign test. The cast to int
			// drops any fraction.
			sizeObj.Correct = (int)this.txtCorrect.DataValue;
		}
		else
		{
			sizeObj.Correct = (int)this.txtCorrect.DataValue * -1;
		}

		// クワイエットゾーン
		sizeObj.QuietZone = this.txtQuietZone.DataValue;

		// 可視文字の設定
		obj.UnderStringFont = this.newFont;

		// 配置
		obj.UnderStringAlign = this.cmbAlign.SelectedIndex;

		// バーコードからの間隔
		obj.UnderStringPosY = this.txtStrPosY.DataValue;
	}

	#endregion

	#region --- private メソッド ---

	/// <summary>
	/// コントロールを有効/無効にする
	/// </summary>
	private void SetControlEnabled()
	{
		// Each mode's group is usable only while its radio button is checked.
		this.grpBarcodeEasy.Enabled = rdoBarcodeEasy.Checked;
		this.grpBarcodeDetails.Enabled = rdoBarcodeDetails.Checked;
		this.grpBarcodeWhole.Enabled = rdoBarcodeWhole.Checked;
		// Correction applies to the easy and details modes only and is disabled in whole-width
		// mode.
		this.grpBarcodeCorrect.Enabled = !rdoBarcodeWhole.Checked;
	}

	/// <summary>
	/// [サイズ]設定
	/// </summary>
	private void UpdateSize()
	{
		// モジュール幅
		this.txtModule.DataValue = RResolution.ReCalcMMAtDpi(RObjBarcode.GetModuleWidth(this.barcode, this.cmbSize.SelectedIndex), this.printerRealDPI.Width);

		// バーコードの高さ
		this.txtHeight.DataValue = RResolution.ReCalcMMAtDpi(RObjBarcode.GetBarcodeHeight(this.barcode, this.cmbSize.SelectedIndex), this.printerRealDPI.Height);
	}

	/// <summary>
	/// テキスト設定
	/// </summary>
	private void SetFont()
	{
		// テキスト変更中は処理しない
		if (this.isStopEvent)
		{
			// Otherwise newFont is replaced with the combo's font name and size, keeping the
			// previous font's style.
			return;
		}

		// 新規フォント生成
		this.newFont = new System.Drawing.Font(this.cmbFont.Text, (float)this.cmbFontSize.DataValue, this.newFont.Style);
	}

	#endregion
}
