/*
 * Size dialog for GS1 DataBar Omnidirectional, Truncated and Limited (the kinds that
 * frmObjBarcodeSize5's stacked layout does not take). It is frmObjBarcodeSize6 with three presets
 * and, in the details mode, the separator and 2D-part heights besides the bar height. A preset sets
 * the module width from RObjBarcode.GetModuleWidth and the bar height to the kind's module count
 * (33, 13 or 10, as RObjBarcode's defaults use). Millimetre values are snapped to the printer
 * resolution that SetObject stores.
 */
#nullable disable
namespace VeltaTor;

using DalraNor.SakuraBar;
using DalraNor.SakuraBar.GraphPaper;
using CustomComponent;
using CustomClass;

/// <summary>
/// バーコードサイズ設定（GS1 DataBar）
/// </summary>
public class frmObjBarcodeSize4 : frmObjBarcodeSize6
{
	private RNumTextBox txtSepHeight, txt2DHeight;

	public frmObjBarcodeSize4()
	{
		this.cmbSize.Items.Clear();
		this.cmbSize.Items.AddRange(new object[] { "小", "中", "大" });

		// The two extra boxes lengthen the details group; what stands below it moves down.
		this.grpBarcodeDetails.Height += 60;
		foreach (Control c in new Control[] { this.rdoBarcodeWhole, this.grpBarcodeWhole, this.btnOk, this.btnCancel })
		{
			c.Top += 60;
		}
		this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height + 60);
		this.txtSepHeight = AddNumBox(this.grpBarcodeDetails, "セパレータの高さ", "mm", 80, "##0.000", 99.999m);
		this.txt2DHeight = AddNumBox(this.grpBarcodeDetails, "2次元部の高さ", "mm", 110, "##0.000", 99.999m);
		this.txtSepHeight.Leave += (s, e) => this.txtSepHeight.DataValue = RResolution.ReCalcMMAtDpi(this.txtSepHeight.DataValue, this.printerRealDPI.Height);
		this.txt2DHeight.Leave += (s, e) => this.txt2DHeight.DataValue = RResolution.ReCalcMMAtDpi(this.txt2DHeight.DataValue, this.printerRealDPI.Height);
	}

	/// <summary>
	/// 画面へ設定する
	/// </summary>
	public override void SetObject(RObjBarcode obj, RResolution.SizeDecimal dpi)
	{
		base.SetObject(obj, dpi);
		RObjBarcodeSize sizeObj = obj.GetBarcodeSize();
		this.txtSepHeight.DataValue = RResolution.ReCalcMMAtDpi(sizeObj.SeparatorHeight, this.printerRealDPI.Height);
		this.txt2DHeight.DataValue = RResolution.ReCalcMMAtDpi(sizeObj.Bacode2DHeight, this.printerRealDPI.Height);
	}

	/// <summary>
	/// オブジェクトへ設定する
	/// </summary>
	public override void UpdateObject(RObjBarcode obj)
	{
		base.UpdateObject(obj);
		RObjBarcodeSize sizeObj = obj.GetBarcodeSize();
		sizeObj.SeparatorHeight = this.txtSepHeight.DataValue;
		sizeObj.Bacode2DHeight = this.txt2DHeight.DataValue;
	}

	/// <summary>
	/// [サイズ]設定
	/// </summary>
	protected override void UpdateSize()
	{
		this.txtModule.DataValue = RResolution.ReCalcMMAtDpi(RObjBarcode.GetModuleWidth(this.barcode, this.cmbSize.SelectedIndex), this.printerRealDPI.Width);
		// GetBarcodeHeight has no GS1 DataBar entries, so the height is the kind's module count.
		int modules = this.barcode == REnum.EnumBarcodes.GS1TRUNCATED ? 13 : (this.barcode == REnum.EnumBarcodes.GS1LIMITED ? 10 : 33);
		this.txtHeight.DataValue = RResolution.ReCalcMMAtDpi(this.txtModule.DataValue * modules, this.printerRealDPI.Height);
	}
}
