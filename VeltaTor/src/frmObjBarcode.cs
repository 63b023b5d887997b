/*
 * Edits one barcode object through a modal form: the caller passes the graph panel and object to
 * SetObject, shows the dialog, and on OK calls UpdateObject to write the choices back. SetObject
 * loads a private working copy (barObject), fills the type list, then rebuilds the option,
 * check-digit, readable-text, start-code and stop-code lists in that order, because each depends
 * on the type and, for ITF, on the option. ChangeLayout pushes the current type and option into
 * the typed-input, running-number and file-column controls. The size and shape sub-dialogs edit
 * barObject directly, and isStopEvent keeps the type and option handlers from doing their full
 * rebuild while lists are refilled in code.
 */
using CustomClass;
using CustomComponent;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Versioning;
using System.Text;
using System.Windows.Forms;
using DalraNor.SakuraBar.AutoInput;
using DalraNor.SakuraBar.BarcodeInput;
using DalraNor.SakuraBar.FileColumnInput;
using DalraNor.SakuraBar.GraphPaper;
using DalraNor.SakuraBar.SelectAlign;
using static DalraNor.SakuraBar.FileColumnInput.RFileColumnInput;
using static DalraNor.SakuraBar.GraphPaper.RObjBarcode;

namespace VeltaTor;

/// <summary>
/// A caller must call SetObject before showing the form and UpdateObject after it closes with OK.
/// Every handler that reads cmbBarcode.SelectedItem assumes a type has already been selected.
/// </summary>
public class frmObjBarcode : Form
{
	/// <summary>
	/// Printer resolution taken from the graph panel in SetObject. It is handed unchanged to every
	/// size sub-dialog.
	/// </summary>
	private CustomClass.RResolution.SizeDecimal printerDPI;

	/// <summary>
	/// Working copy that the size and shape sub-dialogs modify. SetObject fills it from the edited
	/// object, and UpdateObject copies it back before the form's own fields are applied on top.
	/// </summary>
	private RObjBarcode barObject = new RObjBarcode(new RGraphPaperPanel());

	/// <summary>
	/// Re-entrancy guard. While it is true, the type and option handlers skip their rebuild, so a
	/// list refilled in code does not start a second layout pass in the middle of the first.
	/// </summary>
	private bool isStopEvent;

	/// <summary>
	/// Preview rows read from the merge file in SetObject, together with the separator reported by
	/// the reader. ChangeLayout resends both to the file-column control whenever its input type
	/// changes.
	/// </summary>
	private List<string> dataAry;

	private IContainer components;

	private GroupBox grpInData;

	private RadioButton rdoAutoCount;

	private RadioButton rdoTextFile;

	private RadioButton rdoTextData;

	private RGradientButton btnCancel;

	private CheckBox chkLock;

	private RGradientButton btnOk;

	private GroupBox grpBarcode;

	private ComboBox cmbCheckDigit;

	private Label lblCheckDigit;

	private Label label13;

	private RGradientButton btnSize;

	private ComboBox cmbUnderString;

	private Label lblUnderString;

	private GroupBox grpOption;

	private string separator = "";

	private RGradientButton btnShape;

	private ComboBox cmbRotate;

	private RGradientPanel pnlForeColor;

	private Label label5;

	private Label label7;

	private ComboBox cmbStopCode;

	private Label lblStopCode;

	private ComboBox cmbStartCode;

	private Label lblStartCode;

	private RSelectAlignButtons rSelectAlignButtons;

	private RBarcodeInput rBarcodeInput;

	private RFileColumnInput rFileColumnInput;

	private RAutoInputBarcode rAutoInputBarcode;

	private Label lblRemarks;

	private RComboBox cmbBarcode;

	private RComboBox cmbBarcodeOption;

	private Panel pnlMain;

	private Panel panel2;

	public frmObjBarcode()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Any type change rebuilds every dependent list and clears the stored size, so size settings
	/// never carry over between types.
	/// </summary>
	private void cmbBarcode_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (!isStopEvent)
		{
			barObject.Barcode = (DalraNor.SakuraBar.REnum.EnumBarcode)(int)((ComboItem)cmbBarcode.SelectedItem).ID;
			// Set before the option list is refilled, so cmbBarcodeOption_SelectedIndexChanged
			// only records the option and ChangeLayout runs once, at the end of this method.
			isStopEvent = true;
			Cursor.Current = Cursors.WaitCursor;
			// BeginUpdate/EndUpdate wrap the rebuild so the form repaints once in the finally
			// block, not after every list change.
			RCommon.BeginUpdate(base.Handle);
			try
			{
				SetBarcodeOptionCombo();
				barObject.ClearBarcodeSize();
				SetCheckDigitCombo();
				// Passes barObject after ClearBarcodeSize, so for JAN/UPC the readable-text list
				// is enabled according to the cleared object's IsFlatBarcode.
				SetUnderStringCombo(barObject);
				SetStartCodeCombo();
				SetStopCodeCombo();
				ChangeLayout();
			}
			finally
			{
				RCommon.EndUpdate(base.Handle);
				Refresh();
				Cursor.Current = Cursors.Default;
				isStopEvent = false;
			}
		}
	}

	private void cmbBarcodeOption_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Stored before the guard check, so barObject.BarcodeOption follows the list even when the
		// list is being refilled in code.
		barObject.BarcodeOption = cmbBarcodeOption.SelectedIndex;
		if (isStopEvent)
		{
			return;
		}
		Cursor.Current = Cursors.WaitCursor;
		RCommon.BeginUpdate(base.Handle);
		try
		{
			barObject.ClearBarcodeSize();
			// Clearing the size can change the segment count, so both input controls are given the
			// new value before the check-digit list is rebuilt.
			rBarcodeInput.Seguments = barObject.GetBarcodeSize().Seguments;
			rAutoInputBarcode.Seguments = barObject.GetBarcodeSize().Seguments;
			SetCheckDigitCombo();
			SetUnderStringCombo(barObject);
			ChangeLayout();
		}
		finally
		{
			Cursor.Current = Cursors.Default;
			RCommon.EndUpdate(base.Handle);
			Refresh();
		}
	}

	/// <summary>
	/// The selected index is passed through as the check-digit code. Its meaning depends on the
	/// list SetCheckDigitCombo built for the current type and option.
	/// </summary>
	private void cmbCheckDigit_SelectedIndexChanged(object sender, EventArgs e)
	{
		rAutoInputBarcode.CheckDigit = cmbCheckDigit.SelectedIndex;
		rBarcodeInput.CheckDigit = cmbCheckDigit.SelectedIndex;
	}

	private void cmbStartCode_SelectedIndexChanged(object sender, EventArgs e)
	{
		rAutoInputBarcode.StartCode = cmbStartCode.SelectedIndex;
		rBarcodeInput.StartCode = cmbStartCode.SelectedIndex;
	}

	private void cmbStopCode_SelectedIndexChanged(object sender, EventArgs e)
	{
		rAutoInputBarcode.StopCode = cmbStopCode.SelectedIndex;
		rBarcodeInput.StopCode = cmbStopCode.SelectedIndex;
	}

	/// <summary>
	/// Each barcode type opens its own size dialog class. ITF and GS1 DataBar also pick the class
	/// by option index, and types not listed here return without opening anything. On Cancel,
	/// barObject stays as it was.
	/// </summary>
	private void btnSize_Click(object sender, EventArgs e)
	{
		DalraNor.SakuraBar.REnum.EnumBarcode enumBarcode = (DalraNor.SakuraBar.REnum.EnumBarcode)(int)((ComboItem)cmbBarcode.SelectedItem).ID;
		switch (enumBarcode)
		{
		default:
			return;
		case DalraNor.SakuraBar.REnum.EnumBarcode.JAN:
		case DalraNor.SakuraBar.REnum.EnumBarcode.UPC:
			using (frmObjBarcodeSize1 frmObjBarcodeSize = new frmObjBarcodeSize1())
			{
				frmObjBarcodeSize.SetObject(barObject, printerDPI);
				if (frmObjBarcodeSize.ShowDialog(this) == DialogResult.OK)
				{
					frmObjBarcodeSize.UpdateObject(barObject);
					// The size dialog can change whether the barcode is flat. When it is not flat,
					// readable text is disabled and reset to the first entry.
					cmbUnderString.Enabled = barObject.IsFlatBarcode;
					if (!barObject.IsFlatBarcode)
					{
						cmbUnderString.SelectedIndex = 0;
					}
				}
				return;
			}
		case DalraNor.SakuraBar.REnum.EnumBarcode.NW7:
		case DalraNor.SakuraBar.REnum.EnumBarcode.CODE39:
			using (frmObjBarcodeSize3 frmObjBarcodeSize2 = new frmObjBarcodeSize3())
			{
				frmObjBarcodeSize2.SetObject(barObject, printerDPI);
				if (frmObjBarcodeSize2.ShowDialog(this) == DialogResult.OK)
				{
					frmObjBarcodeSize2.UpdateObject(barObject);
				}
				return;
			}
		case DalraNor.SakuraBar.REnum.EnumBarcode.ITF:
			// ITF option 0 uses the same size dialog as CODE128; every other ITF option uses
			// frmObjBarcodeSize6.
			if (cmbBarcodeOption.SelectedIndex == 0)
			{
				using (frmObjBarcodeSize2 frmObjBarcodeSize3 = new frmObjBarcodeSize2())
				{
					frmObjBarcodeSize3.SetObject(barObject, printerDPI);
					if (frmObjBarcodeSize3.ShowDialog(this) == DialogResult.OK)
					{
						frmObjBarcodeSize3.UpdateObject(barObject);
					}
					return;
				}
			}
			using (frmObjBarcodeSize6 frmObjBarcodeSize4 = new frmObjBarcodeSize6())
			{
				frmObjBarcodeSize4.SetObject(barObject, printerDPI);
				if (frmObjBarcodeSize4.ShowDialog(this) == DialogResult.OK)
				{
					frmObjBarcodeSize4.UpdateObject(barObject);
				}
				return;
			}
		case DalraNor.SakuraBar.REnum.EnumBarcode.CODE128:
		case DalraNor.SakuraBar.REnum.EnumBarcode.GS1_128:
			using (frmObjBarcodeSize2 frmObjBarcodeSize5 = new frmObjBarcodeSize2())
			{
				frmObjBarcodeSize5.SetObject(barObject, printerDPI);
				if (frmObjBarcodeSize5.ShowDialog(this) == DialogResult.OK)
				{
					frmObjBarcodeSize5.UpdateObject(barObject);
				}
				return;
			}
		case DalraNor.SakuraBar.REnum.EnumBarcode.GS1DATABAR:
		{
			DalraNor.SakuraBar.REnum.EnumGS1DataBarOption enumGS1DataBarOption = (DalraNor.SakuraBar.REnum.EnumGS1DataBarOption)cmbBarcodeOption.SelectedIndex;
			// Matches option values 2 and 3, or ExpandedStacked. These options get frmObjBarcodeSize5,
			// and their size change can alter the segment count shown by both input controls.
			if ((uint)(enumGS1DataBarOption - 2) <= 1u || enumGS1DataBarOption == DalraNor.SakuraBar.REnum.EnumGS1DataBarOption.ExpandedStacked)
			{
				using (frmObjBarcodeSize5 frmObjBarcodeSize6 = new frmObjBarcodeSize5())
				{
					frmObjBarcodeSize6.SetObject(barObject, printerDPI);
					if (frmObjBarcodeSize6.ShowDialog(this) == DialogResult.OK)
					{
						frmObjBarcodeSize6.UpdateObject(barObject);
						rBarcodeInput.Seguments = barObject.GetBarcodeSize().Seguments;
						rAutoInputBarcode.Seguments = barObject.GetBarcodeSize().Seguments;
					}
					return;
				}
			}
			using (frmObjBarcodeSize4 frmObjBarcodeSize7 = new frmObjBarcodeSize4())
			{
				frmObjBarcodeSize7.SetObject(barObject, printerDPI);
				if (frmObjBarcodeSize7.ShowDialog(this) == DialogResult.OK)
				{
					frmObjBarcodeSize7.UpdateObject(barObject);
				}
				return;
			}
		}
		case DalraNor.SakuraBar.REnum.EnumBarcode.YUBAR:
			using (frmObjBarcodeSize7 frmObjBarcodeSize8 = new frmObjBarcodeSize7())
			{
				frmObjBarcodeSize8.SetObject(barObject, printerDPI);
				if (frmObjBarcodeSize8.ShowDialog(this) == DialogResult.OK)
				{
					frmObjBarcodeSize8.UpdateObject(barObject);
				}
				break;
			}
		}
	}

	/// <summary>
	/// Shared CheckedChanged handler for all three data-source radio buttons.
	/// </summary>
	private void rdoTextData_CheckedChanged(object sender, EventArgs e)
	{
		SetControlEnabled();
	}

	private void btnShape_Click(object sender, EventArgs e)
	{
		using frmObjLine frmObjLine = new frmObjLine();
		frmObjLine.LockVisible = false;
		frmObjLine.SetObject(barObject);
		if (frmObjLine.ShowDialog(this) == DialogResult.OK)
		{
			frmObjLine.UpdateObject(barObject);
		}
	}

	private void pnlForeColor_Click(object sender, EventArgs e)
	{
		using ColorDialog colorDialog = new ColorDialog();
		colorDialog.Color = pnlForeColor.BackColor;
		// The custom colour slots are shared through frmMain.ColorTable. They are written back
		// even when the dialog is cancelled, so edits to the custom colours persist either way.
		colorDialog.CustomColors = frmMain.ColorTable;
		if (colorDialog.ShowDialog(this) == DialogResult.OK)
		{
			pnlForeColor.BackColor = colorDialog.Color;
		}
		frmMain.ColorTable = colorDialog.CustomColors;
	}

	/// <summary>
	/// Takes focus first so the focused input control's Leave/Validating events run before
	/// verification. A failed check shows the message and returns with DialogResult None, which keeps
	/// the form open; otherwise DialogResult is set to OK. File-column input is not verified here.
	/// </summary>
	private void btnOk_Click(object sender, EventArgs e)
	{
		btnOk.Focus();
		if (rdoTextData.Checked)
		{
			try
			{
				rBarcodeInput.VerifyInputData();
			}
			catch (Exception ex)
			{
				rBarcodeInput.Focus();
				MessageBox.Show(ex.Message, rdoTextData.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				base.DialogResult = DialogResult.None;
				return;
			}
		}
		else if (rdoAutoCount.Checked)
		{
			try
			{
				rAutoInputBarcode.VerifyInputData();
			}
			catch (Exception ex2)
			{
				rAutoInputBarcode.Focus();
				MessageBox.Show(ex2.Message, rdoAutoCount.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				base.DialogResult = DialogResult.None;
				return;
			}
		}
		base.DialogResult = DialogResult.OK;
	}

	/// <summary>
	/// Rebuilds the variant list for the selected type. Types with only one variant disable the
	/// combo; for POST, Enabled is left as it was. SelectedIndex 0 raises the option handler, and
	/// that handler skips its rebuild only while isStopEvent is set.
	/// </summary>
	private void SetBarcodeOptionCombo()
	{
		cmbBarcodeOption.Items.Clear();
		switch ((DalraNor.SakuraBar.REnum.EnumBarcode)(int)((ComboItem)cmbBarcode.SelectedItem).ID)
		{
		case DalraNor.SakuraBar.REnum.EnumBarcode.NW7:
		case DalraNor.SakuraBar.REnum.EnumBarcode.CODE39:
		case DalraNor.SakuraBar.REnum.EnumBarcode.CODE128:
			cmbBarcodeOption.Items.Add("標準");
			cmbBarcodeOption.Enabled = false;
			break;
		case DalraNor.SakuraBar.REnum.EnumBarcode.JAN:
			cmbBarcodeOption.Items.Add("標準 13桁");
			cmbBarcodeOption.Items.Add("定期刊行物コード（雑誌）");
			cmbBarcodeOption.Items.Add("短縮 8桁");
			cmbBarcodeOption.Enabled = true;
			break;
		case DalraNor.SakuraBar.REnum.EnumBarcode.UPC:
			cmbBarcodeOption.Items.Add("UPC-A 12桁");
			cmbBarcodeOption.Items.Add("UPC-E 8桁");
			cmbBarcodeOption.Enabled = true;
			break;
		case DalraNor.SakuraBar.REnum.EnumBarcode.ITF:
			cmbBarcodeOption.Items.Add("可変ITF");
			cmbBarcodeOption.Items.Add("物流ITF 14桁");
			cmbBarcodeOption.Enabled = true;
			break;
		case DalraNor.SakuraBar.REnum.EnumBarcode.GS1_128:
			cmbBarcodeOption.Items.Add("医療用");
			cmbBarcodeOption.Items.Add("料金代理収納用");
			cmbBarcodeOption.Items.Add("SSCC");
			cmbBarcodeOption.Enabled = true;
			break;
		case DalraNor.SakuraBar.REnum.EnumBarcode.GS1DATABAR:
			cmbBarcodeOption.Items.Add("ｵﾑﾆﾃﾞｨﾚｸｼｮﾅﾙ");
			cmbBarcodeOption.Items.Add("ﾄﾗﾝｹｰﾄ");
			cmbBarcodeOption.Items.Add("ｽﾀｯｸ");
			cmbBarcodeOption.Items.Add("ｽﾀｯｸ・ｵﾑﾆﾃﾞｨﾚｸｼｮﾅﾙ");
			cmbBarcodeOption.Items.Add("ﾘﾐﾃｯﾄﾞ");
			cmbBarcodeOption.Items.Add("ｴｸｽﾊﾟﾝﾃﾞｯﾄﾞ");
			cmbBarcodeOption.Items.Add("ｴｸｽﾊﾟﾝﾃﾞｯﾄﾞ・ｽﾀｯｸ");
			cmbBarcodeOption.Enabled = true;
			break;
		case DalraNor.SakuraBar.REnum.EnumBarcode.YUBAR:
			cmbBarcodeOption.Items.Add("標準");
			break;
		}
		cmbBarcodeOption.SelectedIndex = 0;
	}

	/// <summary>
	/// A stored CheckDigit value is an index into this list, so the same number means different
	/// algorithms for different types. For example, ITF option 1 lists only one entry, so index 0
	/// there is the entry that sits at index 1 under the other ITF option. Reading cmbBarcodeOption
	/// means the option list must be built first.
	/// </summary>
	private void SetCheckDigitCombo()
	{
		cmbCheckDigit.Items.Clear();
		switch ((DalraNor.SakuraBar.REnum.EnumBarcode)(int)((ComboItem)cmbBarcode.SelectedItem).ID)
		{
		case DalraNor.SakuraBar.REnum.EnumBarcode.JAN:
		case DalraNor.SakuraBar.REnum.EnumBarcode.UPC:
			cmbCheckDigit.Items.Add("ﾓｼﾞｭﾗｽ10 ｳｪｲﾄ3");
			cmbCheckDigit.Items.Add("ﾓｼﾞｭﾗｽ10 ﾙｰﾝｽﾞ");
			cmbCheckDigit.Items.Add("ﾓｼﾞｭﾗｽ11");
			cmbCheckDigit.Visible = true;
			lblCheckDigit.Visible = true;
			cmbCheckDigit.SelectedIndex = 0;
			break;
		case DalraNor.SakuraBar.REnum.EnumBarcode.NW7:
			cmbCheckDigit.Items.Add("なし");
			cmbCheckDigit.Items.Add("ﾓｼﾞｭﾗｽ16");
			cmbCheckDigit.Items.Add("7ﾁｪｯｸDR");
			cmbCheckDigit.Items.Add("7ﾁｪｯｸDSR");
			cmbCheckDigit.Items.Add("9ﾁｪｯｸDR");
			cmbCheckDigit.Items.Add("9ﾁｪｯｸDSR");
			lblCheckDigit.Visible = true;
			cmbCheckDigit.Visible = true;
			cmbCheckDigit.SelectedIndex = 0;
			break;
		case DalraNor.SakuraBar.REnum.EnumBarcode.ITF:
			if (cmbBarcodeOption.SelectedIndex == 1)
			{
				cmbCheckDigit.Items.Add("ﾓｼﾞｭﾗｽ10 ｳｪｲﾄ3");
			}
			else
			{
				cmbCheckDigit.Items.Add("なし");
				cmbCheckDigit.Items.Add("ﾓｼﾞｭﾗｽ10 ｳｪｲﾄ3");
			}
			cmbCheckDigit.Visible = true;
			lblCheckDigit.Visible = true;
			cmbCheckDigit.SelectedIndex = 0;
			break;
		case DalraNor.SakuraBar.REnum.EnumBarcode.CODE39:
			cmbCheckDigit.Items.Add("なし");
			cmbCheckDigit.Items.Add("ﾓｼﾞｭﾗｽ43");
			cmbCheckDigit.Items.Add("ｱｽｷｰ");
			cmbCheckDigit.Visible = true;
			lblCheckDigit.Visible = true;
			cmbCheckDigit.SelectedIndex = 0;
			break;
		case DalraNor.SakuraBar.REnum.EnumBarcode.CODE128:
		case DalraNor.SakuraBar.REnum.EnumBarcode.GS1_128:
		case DalraNor.SakuraBar.REnum.EnumBarcode.GS1DATABAR:
			// These types have no check-digit choice. After Clear the index is -1, and
			// ChangeLayout and UpdateObject pass that -1 on, which matches the input controls'
			// designer default.
			cmbCheckDigit.Items.Clear();
			cmbCheckDigit.Visible = false;
			lblCheckDigit.Visible = false;
			break;
		case DalraNor.SakuraBar.REnum.EnumBarcode.YUBAR:
			cmbCheckDigit.Items.Clear();
			cmbCheckDigit.Visible = false;
			lblCheckDigit.Visible = false;
			break;
		}
		Refresh();
	}

	/// <summary>
	/// Takes the object whose IsFlatBarcode decides whether JAN/UPC readable text is editable. This
	/// is barObject after a type change and the incoming object in SetObject.
	/// </summary>
	private void SetUnderStringCombo(RObjBarcode obj)
	{
		cmbUnderString.Items.Clear();
		switch ((DalraNor.SakuraBar.REnum.EnumBarcode)(int)((ComboItem)cmbBarcode.SelectedItem).ID)
		{
		case DalraNor.SakuraBar.REnum.EnumBarcode.JAN:
		case DalraNor.SakuraBar.REnum.EnumBarcode.UPC:
			cmbUnderString.Items.Add("あり");
			cmbUnderString.Items.Add("なし");
			cmbUnderString.SelectedIndex = 0;
			lblUnderString.Visible = true;
			cmbUnderString.Visible = true;
			cmbUnderString.Enabled = obj.IsFlatBarcode;
			break;
		case DalraNor.SakuraBar.REnum.EnumBarcode.ITF:
		case DalraNor.SakuraBar.REnum.EnumBarcode.CODE128:
		case DalraNor.SakuraBar.REnum.EnumBarcode.GS1_128:
			cmbUnderString.Items.Add("あり");
			cmbUnderString.Items.Add("なし");
			cmbUnderString.SelectedIndex = 0;
			lblUnderString.Visible = true;
			cmbUnderString.Visible = true;
			cmbUnderString.Enabled = true;
			break;
		case DalraNor.SakuraBar.REnum.EnumBarcode.NW7:
		case DalraNor.SakuraBar.REnum.EnumBarcode.CODE39:
			cmbUnderString.Items.Add("あり");
			cmbUnderString.Items.Add("ｽﾀｰﾄ・ｽﾄｯﾌﾟなし");
			cmbUnderString.Items.Add("なし");
			cmbUnderString.SelectedIndex = 0;
			lblUnderString.Visible = true;
			cmbUnderString.Visible = true;
			cmbUnderString.Enabled = true;
			break;
		case DalraNor.SakuraBar.REnum.EnumBarcode.GS1DATABAR:
			cmbUnderString.Items.Add("一次元");
			cmbUnderString.Items.Add("一次元／二次元");
			cmbUnderString.Items.Add("なし");
			cmbUnderString.SelectedIndex = 0;
			lblUnderString.Visible = true;
			cmbUnderString.Visible = true;
			cmbUnderString.Enabled = true;
			break;
		case DalraNor.SakuraBar.REnum.EnumBarcode.YUBAR:
			cmbUnderString.Items.Add("なし");
			cmbUnderString.SelectedIndex = 0;
			// POST has a single entry and hides both the list and its label, so UnderString is
			// always saved as 0 for it.
			lblUnderString.Visible = false;
			cmbUnderString.Visible = false;
			break;
		}
	}

	/// <summary>
	/// Only NW7 and CODE128 get a start-code list. For every other type the list stays empty and
	/// hidden, so StartCode is passed on and saved as -1.
	/// </summary>
	private void SetStartCodeCombo()
	{
		cmbStartCode.Items.Clear();
		switch ((DalraNor.SakuraBar.REnum.EnumBarcode)(int)((ComboItem)cmbBarcode.SelectedItem).ID)
		{
		case DalraNor.SakuraBar.REnum.EnumBarcode.JAN:
		case DalraNor.SakuraBar.REnum.EnumBarcode.UPC:
		case DalraNor.SakuraBar.REnum.EnumBarcode.ITF:
		case DalraNor.SakuraBar.REnum.EnumBarcode.CODE39:
		case DalraNor.SakuraBar.REnum.EnumBarcode.GS1_128:
		case DalraNor.SakuraBar.REnum.EnumBarcode.GS1DATABAR:
		case DalraNor.SakuraBar.REnum.EnumBarcode.YUBAR:
			cmbStartCode.Visible = false;
			lblStartCode.Visible = false;
			break;
		case DalraNor.SakuraBar.REnum.EnumBarcode.NW7:
			// The stored StartCode is the position in this 15-entry list, not the character
			// itself. cmbStopCode uses the same order for NW7.
			cmbStartCode.Items.Add("a");
			cmbStartCode.Items.Add("b");
			cmbStartCode.Items.Add("c");
			cmbStartCode.Items.Add("d");
			cmbStartCode.Items.Add("t");
			cmbStartCode.Items.Add("n");
			cmbStartCode.Items.Add("*");
			cmbStartCode.Items.Add("e");
			cmbStartCode.Items.Add("A");
			cmbStartCode.Items.Add("B");
			cmbStartCode.Items.Add("C");
			cmbStartCode.Items.Add("D");
			cmbStartCode.Items.Add("T");
			cmbStartCode.Items.Add("N");
			cmbStartCode.Items.Add("E");
			cmbStartCode.Visible = true;
			lblStartCode.Visible = true;
			cmbStartCode.SelectedIndex = 0;
			break;
		case DalraNor.SakuraBar.REnum.EnumBarcode.CODE128:
			cmbStartCode.Items.Add("A");
			cmbStartCode.Items.Add("B");
			cmbStartCode.Items.Add("C");
			cmbStartCode.Visible = true;
			lblStartCode.Visible = true;
			cmbStartCode.SelectedIndex = 0;
			break;
		}
		Refresh();
	}

	private void SetStopCodeCombo()
	{
		cmbStopCode.Items.Clear();
		switch ((DalraNor.SakuraBar.REnum.EnumBarcode)(int)((ComboItem)cmbBarcode.SelectedItem).ID)
		{
		case DalraNor.SakuraBar.REnum.EnumBarcode.JAN:
		case DalraNor.SakuraBar.REnum.EnumBarcode.UPC:
		case DalraNor.SakuraBar.REnum.EnumBarcode.ITF:
		case DalraNor.SakuraBar.REnum.EnumBarcode.CODE39:
		case DalraNor.SakuraBar.REnum.EnumBarcode.CODE128:
		case DalraNor.SakuraBar.REnum.EnumBarcode.GS1_128:
		case DalraNor.SakuraBar.REnum.EnumBarcode.GS1DATABAR:
		case DalraNor.SakuraBar.REnum.EnumBarcode.YUBAR:
			cmbStopCode.Visible = false;
			lblStopCode.Visible = false;
			break;
		case DalraNor.SakuraBar.REnum.EnumBarcode.NW7:
			cmbStopCode.Items.Add("a");
			cmbStopCode.Items.Add("b");
			cmbStopCode.Items.Add("c");
			cmbStopCode.Items.Add("d");
			cmbStopCode.Items.Add("t");
			cmbStopCode.Items.Add("n");
			cmbStopCode.Items.Add("*");
			cmbStopCode.Items.Add("e");
			cmbStopCode.Items.Add("A");
			cmbStopCode.Items.Add("B");
			cmbStopCode.Items.Add("C");
			cmbStopCode.Items.Add("D");
			cmbStopCode.Items.Add("T");
			cmbStopCode.Items.Add("N");
			cmbStopCode.Items.Add("E");
			cmbStopCode.Visible = true;
			lblStopCode.Visible = true;
			cmbStopCode.SelectedIndex = 0;
			break;
		}
		Refresh();
	}

	/// <summary>
	/// Copies type, option, check digit and start/stop codes into both input controls, sets the
	/// running-number caption, then picks the file-column input type. Only when that type changes
	/// is the file preview reloaded.
	/// </summary>
	private void ChangeLayout()
	{
		DalraNor.SakuraBar.REnum.EnumBarcode enumBarcode = (DalraNor.SakuraBar.REnum.EnumBarcode)(int)((ComboItem)cmbBarcode.SelectedItem).ID;
		int selectedIndex = cmbBarcodeOption.SelectedIndex;
		rBarcodeInput.SetBarcode(enumBarcode, selectedIndex);
		rBarcodeInput.CheckDigit = cmbCheckDigit.SelectedIndex;
		rBarcodeInput.StartCode = cmbStartCode.SelectedIndex;
		rBarcodeInput.StopCode = cmbStopCode.SelectedIndex;
		// JAN with any option other than 0, UPC option 1, GS1-128 options other than 2, GS1
		// DataBar options 5 and 6, and POST all get the copy-only caption. Every other case gets
		// the caption that also offers running numbers.
		if (enumBarcode == DalraNor.SakuraBar.REnum.EnumBarcode.JAN && selectedIndex != 0)
		{
			rdoAutoCount.Text = "連続したバーコードを作成する場合（コピー）";
		}
		else if (enumBarcode == DalraNor.SakuraBar.REnum.EnumBarcode.UPC && selectedIndex == 1)
		{
			rdoAutoCount.Text = "連続したバーコードを作成する場合（コピー）";
		}
		else if (enumBarcode == DalraNor.SakuraBar.REnum.EnumBarcode.GS1_128)
		{
			if (selectedIndex == 2)
			{
				rdoAutoCount.Text = "連続したバーコードを作成する場合（連番、コピー）";
			}
			else
			{
				rdoAutoCount.Text = "連続したバーコードを作成する場合（コピー）";
			}
		}
		else if (enumBarcode == DalraNor.SakuraBar.REnum.EnumBarcode.GS1DATABAR && (selectedIndex == 5 || selectedIndex == 6))
		{
			rdoAutoCount.Text = "連続したバーコードを作成する場合（コピー）";
		}
		else if (enumBarcode == DalraNor.SakuraBar.REnum.EnumBarcode.YUBAR)
		{
			rdoAutoCount.Text = "連続したバーコードを作成する場合（コピー）";
		}
		else
		{
			rdoAutoCount.Text = "連続したバーコードを作成する場合（連番、コピー）";
		}
		rAutoInputBarcode.SetBarcode(enumBarcode, selectedIndex);
		rAutoInputBarcode.CheckDigit = cmbCheckDigit.SelectedIndex;
		rAutoInputBarcode.StartCode = cmbStartCode.SelectedIndex;
		rAutoInputBarcode.StopCode = cmbStopCode.SelectedIndex;
		bool inputTypeChanged;
		// GS1-128 with option 0 or 3, any GS1 DataBar variant, and YUBAR each have a dedicated
		// file-column input type. Every other case uses One and also tells the control which
		// barcode type applies.
		if (enumBarcode == DalraNor.SakuraBar.REnum.EnumBarcode.GS1_128 && (selectedIndex == 0 || selectedIndex == 3))
		{
			inputTypeChanged = rFileColumnInput.InputType != EnumInputType.Medical128;
			rFileColumnInput.InputType = EnumInputType.Medical128;
		}
		else if (enumBarcode == DalraNor.SakuraBar.REnum.EnumBarcode.GS1DATABAR)
		{
			inputTypeChanged = rFileColumnInput.InputType != EnumInputType.GS1DataBar;
			rFileColumnInput.InputType = EnumInputType.GS1DataBar;
		}
		else if (enumBarcode == DalraNor.SakuraBar.REnum.EnumBarcode.YUBAR)
		{
			inputTypeChanged = rFileColumnInput.InputType != EnumInputType.YuBar;
			rFileColumnInput.InputType = EnumInputType.YuBar;
		}
		else
		{
			inputTypeChanged = rFileColumnInput.InputType != EnumInputType.One;
			rFileColumnInput.Barcode = enumBarcode;
			rFileColumnInput.InputType = EnumInputType.One;
		}
		if (inputTypeChanged)
		{
			// In the first pass from SetObject, dataAry has not been read yet. SetObject therefore
			// calls SetDispData again once the file rows are loaded.
			rFileColumnInput.SetDispData(dataAry, separator);
		}
	}

	/// <summary>
	/// Enables only the input control that matches the checked radio button and moves focus to it.
	/// Exactly one radio is checked, so focus ends on one control.
	/// </summary>
	private void SetControlEnabled()
	{
		rBarcodeInput.Enabled = rdoTextData.Checked;
		if (rBarcodeInput.Enabled)
		{
			rBarcodeInput.Focus();
		}
		rAutoInputBarcode.Enabled = rdoAutoCount.Checked;
		if (rAutoInputBarcode.Enabled)
		{
			rAutoInputBarcode.Focus();
		}
		rFileColumnInput.Enabled = rdoTextFile.Checked;
		if (rFileColumnInput.Enabled)
		{
			rFileColumnInput.Focus();
		}
	}

	/// <summary>
	/// Loads the dialog from obj. The list setup runs with isStopEvent raised, so each stored index
	/// is applied directly instead of being reset by the handlers. The data-source radios, input
	/// values, colour, rotation, alignment and lock are set after the guard is dropped.
	/// </summary>
	public void SetObject(RGraphPaperPanel graph, RObjBase obj)
	{
		printerDPI = graph.PrinterRealDPI;
		RObjBarcode rObjBarcode = (RObjBarcode)obj;
		// Fills the working copy from the edited object; UpdateObject calls Assign the other way
		// round.
		obj.Assign(barObject);
		isStopEvent = true;
		try
		{
			// A postal barcode gets a one-item type list, and other barcodes never get the postal
			// item, so the type cannot be switched between postal and non-postal here.
			if (rObjBarcode.Barcode == DalraNor.SakuraBar.REnum.EnumBarcode.YUBAR)
			{
				cmbBarcode.Items.Add(new ComboItem(9, "郵便カスタマバーコード"));
				lblRemarks.Visible = false;
			}
			else
			{
				cmbBarcode.Items.Add(new ComboItem(0, "JAN"));
				cmbBarcode.Items.Add(new ComboItem(1, "UPC"));
				cmbBarcode.Items.Add(new ComboItem(2, "NW7"));
				cmbBarcode.Items.Add(new ComboItem(3, "ITF (Interleaved 2 of 5)"));
				cmbBarcode.Items.Add(new ComboItem(4, "CODE39"));
				cmbBarcode.Items.Add(new ComboItem(5, "CODE128"));
				cmbBarcode.Items.Add(new ComboItem(6, "GS1-128"));
				cmbBarcode.Items.Add(new ComboItem(7, "GS1 DataBar"));
				lblRemarks.Visible = true;
			}
			for (int i = 0; i < cmbBarcode.Items.Count; i++)
			{
				// ComboItem IDs match the barcode enum values, the same cast the handlers use to
				// get the type back. The loop has no break, so the last match wins.
				if (((ComboItem)cmbBarcode.Items[i]).ID == (int)rObjBarcode.Barcode)
				{
					cmbBarcode.SelectedIndex = i;
				}
			}
			SetBarcodeOptionCombo();
			// The option must be set before SetCheckDigitCombo, because the ITF check-digit list
			// depends on it.
			cmbBarcodeOption.SelectedIndex = rObjBarcode.BarcodeOption;
			SetCheckDigitCombo();
			// Types with no check-digit list are skipped, so cmbCheckDigit stays at -1 instead of
			// receiving a stored index.
			if (cmbCheckDigit.Items.Count > 0)
			{
				cmbCheckDigit.SelectedIndex = rObjBarcode.CheckDigit;
				rBarcodeInput.CheckDigit = rObjBarcode.CheckDigit;
			}
			SetUnderStringCombo(rObjBarcode);
			cmbUnderString.SelectedIndex = rObjBarcode.UnderString;
			SetStartCodeCombo();
			cmbStartCode.SelectedIndex = rObjBarcode.StartCode;
			SetStopCodeCombo();
			cmbStopCode.SelectedIndex = rObjBarcode.StopCode;
			ChangeLayout();
		}
		finally
		{
			isStopEvent = false;
		}
		// Setting these raises CheckedChanged and runs SetControlEnabled. The explicit call at the
		// end still runs after the file data and input values are in place.
		rdoTextData.Checked = rObjBarcode.UseData == RObjBase.EnumUseData.DirectData;
		rdoAutoCount.Checked = rObjBarcode.UseData == RObjBase.EnumUseData.SequentialData;
		rdoTextFile.Checked = rObjBarcode.UseData == RObjBase.EnumUseData.InsertData;
		rBarcodeInput.DataInputLength = rObjBarcode.DataInputLength;
		rBarcodeInput.Data1 = rObjBarcode.Data;
		rBarcodeInput.Data2 = rObjBarcode.Data2;
		rAutoInputBarcode.HeadStr = rObjBarcode.AutoNumberHeader;
		rAutoInputBarcode.StartNum = rObjBarcode.AutoNumberStart;
		rAutoInputBarcode.Format = rObjBarcode.AutoNumberFormat;
		rAutoInputBarcode.IncNum = rObjBarcode.AutoNumberInc;
		rAutoInputBarcode.AddNum = rObjBarcode.AutoNumberAdd;
		rAutoInputBarcode.CopyNum = rObjBarcode.AutoNumberCopy;
		rAutoInputBarcode.Data2 = rObjBarcode.AutoNumberData2;
		rFileColumnInput.IsSSInData = rObjBarcode.IsSSInData;
		rFileColumnInput.IsFullData = rObjBarcode.IsFullData;
		rFileColumnInput.AI = rObjBarcode.AI;
		rFileColumnInput.Column = rObjBarcode.Columns;
		pnlForeColor.BackColor = rObjBarcode.ForeColor;
		// Rotation enum values start at 1, but list indices start at 0. A stored value of 3
		// selects index 2 ("180°"), and UpdateObject adds 1 back.
		cmbRotate.SelectedIndex = (int)(rObjBarcode.Rotate - 1);
		rSelectAlignButtons.SetAllAlignButtonColor(rObjBarcode.BarcodeAlign);
		chkLock.Checked = rObjBarcode.IsLocked;
		using (RFileRead rFileRead = new RFileRead())
		{
			// Excel files are previewed with up to 256 columns; other files use the graph's column
			// limit. The encoding is Shift-JIS if that flag is set, otherwise UTF-8 if that flag
			// is set, otherwise null, which leaves the choice to the reader.
			dataAry = new List<string>(rFileRead.FileRead(graph.FilePath, graph.SheetName, graph.FieldNameRow, header: true, graph.DataStartRow, (RFileRead.CheckExtension(graph.FilePath) == RFileRead.EnumFileTypes.Excel) ? 256 : graph.FilePreviewMaxColumns, graph.GetMaxDataRow(graph.FilePreviewMaxRows), graph.IsHiddenDataPrint, graph.IsTextEncodingSJIS ? Encoding.GetEncoding("shift_jis") : (graph.IsTextEncodingUTF8 ? Encoding.UTF8 : null)));
			separator = rFileRead.Separator;
			rFileColumnInput.SetDispData(dataAry, separator);
		}
		SetControlEnabled();
		// Runs last, after the running-number fields have been loaded from the object.
		rAutoInputBarcode.SetCalcNum();
	}

	/// <summary>
	/// The Assign must come first: it copies the sizes and shape set in the sub-dialogs into obj,
	/// and the following lines then overwrite the fields this form owns.
	/// </summary>
	public void UpdateObject(RObjBase obj)
	{
		RObjBarcode rObjBarcode = (RObjBarcode)obj;
		barObject.Assign(rObjBarcode);
		rObjBarcode.Barcode = (DalraNor.SakuraBar.REnum.EnumBarcode)(int)((ComboItem)cmbBarcode.SelectedItem).ID;
		rObjBarcode.BarcodeOption = cmbBarcodeOption.SelectedIndex;
		rObjBarcode.CheckDigit = cmbCheckDigit.SelectedIndex;
		rObjBarcode.UnderString = cmbUnderString.SelectedIndex;
		rObjBarcode.StartCode = cmbStartCode.SelectedIndex;
		rObjBarcode.StopCode = cmbStopCode.SelectedIndex;
		if (rdoTextData.Checked)
		{
			// A checked radio maps to a data source; when neither of the first two is checked, the
			// source falls back to FILE.
			rObjBarcode.UseData = RObjBase.EnumUseData.DirectData;
		}
		else if (rdoAutoCount.Checked)
		{
			rObjBarcode.UseData = RObjBase.EnumUseData.SequentialData;
		}
		else
		{
			rObjBarcode.UseData = RObjBase.EnumUseData.InsertData;
		}
		rObjBarcode.DataInputLength = rBarcodeInput.DataInputLength;
		rObjBarcode.Data = rBarcodeInput.Data1;
		rObjBarcode.Data2 = rBarcodeInput.Data2;
		rObjBarcode.IsSSInData = rFileColumnInput.IsSSInData;
		rObjBarcode.IsFullData = rFileColumnInput.IsFullData;
		rObjBarcode.AI = rFileColumnInput.AI;
		rObjBarcode.Columns = rFileColumnInput.Column;
		rObjBarcode.AutoNumberHeader = rAutoInputBarcode.HeadStr;
		rObjBarcode.AutoNumberStart = rAutoInputBarcode.StartNum;
		rObjBarcode.AutoNumberFormat = rAutoInputBarcode.Format;
		rObjBarcode.AutoNumberInc = rAutoInputBarcode.IncNum;
		rObjBarcode.AutoNumberAdd = rAutoInputBarcode.AddNum;
		rObjBarcode.AutoNumberCopy = rAutoInputBarcode.CopyNum;
		rObjBarcode.AutoNumberData2 = rAutoInputBarcode.Data2;
		rObjBarcode.ForeColor = pnlForeColor.BackColor;
		// Reverses the SetObject mapping; for example, index 0 ("なし") becomes rotation value 1.
		rObjBarcode.Rotate = (EnumRotation)(cmbRotate.SelectedIndex + 1);
		rObjBarcode.BarcodeAlign = rSelectAlignButtons.GetActiveAlign();
		rObjBarcode.IsLocked = chkLock.Checked;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer layout and event wiring. All three radios share one CheckedChanged handler,
	/// rdoTextData starts checked, and the input controls start with check, start and stop codes of
	/// -1 and 22 segments. OK and Cancel are the form's accept and cancel buttons.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.grpInData = new System.Windows.Forms.GroupBox();
		this.rdoAutoCount = new System.Windows.Forms.RadioButton();
		this.rAutoInputBarcode = new DalraNor.SakuraBar.AutoInput.RAutoInputBarcode();
		this.rdoTextFile = new System.Windows.Forms.RadioButton();
		this.rFileColumnInput = new DalraNor.SakuraBar.FileColumnInput.RFileColumnInput();
		this.rdoTextData = new System.Windows.Forms.RadioButton();
		this.rBarcodeInput = new DalraNor.SakuraBar.BarcodeInput.RBarcodeInput();
		this.chkLock = new System.Windows.Forms.CheckBox();
		this.grpBarcode = new System.Windows.Forms.GroupBox();
		this.lblRemarks = new System.Windows.Forms.Label();
		this.cmbStopCode = new System.Windows.Forms.ComboBox();
		this.lblStopCode = new System.Windows.Forms.Label();
		this.cmbStartCode = new System.Windows.Forms.ComboBox();
		this.lblStartCode = new System.Windows.Forms.Label();
		this.cmbUnderString = new System.Windows.Forms.ComboBox();
		this.lblUnderString = new System.Windows.Forms.Label();
		this.btnSize = new CustomComponent.RGradientButton();
		this.cmbCheckDigit = new System.Windows.Forms.ComboBox();
		this.lblCheckDigit = new System.Windows.Forms.Label();
		this.cmbBarcodeOption = new CustomComponent.RComboBox(this.components);
		this.label13 = new System.Windows.Forms.Label();
		this.cmbBarcode = new CustomComponent.RComboBox(this.components);
		this.grpOption = new System.Windows.Forms.GroupBox();
		this.cmbRotate = new System.Windows.Forms.ComboBox();
		this.label7 = new System.Windows.Forms.Label();
		this.pnlForeColor = new CustomComponent.RGradientPanel();
		this.label5 = new System.Windows.Forms.Label();
		this.btnShape = new CustomComponent.RGradientButton();
		this.btnCancel = new CustomComponent.RGradientButton();
		this.btnOk = new CustomComponent.RGradientButton();
		this.rSelectAlignButtons = new DalraNor.SakuraBar.SelectAlign.RSelectAlignButtons();
		this.pnlMain = new System.Windows.Forms.Panel();
		this.panel2 = new System.Windows.Forms.Panel();
		this.grpInData.SuspendLayout();
		this.grpBarcode.SuspendLayout();
		this.grpOption.SuspendLayout();
		this.pnlMain.SuspendLayout();
		this.panel2.SuspendLayout();
		base.SuspendLayout();
		this.grpInData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.grpInData.Controls.Add(this.rdoAutoCount);
		this.grpInData.Controls.Add(this.rAutoInputBarcode);
		this.grpInData.Controls.Add(this.rdoTextFile);
		this.grpInData.Controls.Add(this.rFileColumnInput);
		this.grpInData.Controls.Add(this.rdoTextData);
		this.grpInData.Controls.Add(this.rBarcodeInput);
		this.grpInData.Location = new System.Drawing.Point(0, 98);
		this.grpInData.Margin = new System.Windows.Forms.Padding(2);
		this.grpInData.Name = "grpInData";
		this.grpInData.Padding = new System.Windows.Forms.Padding(4);
		this.grpInData.Size = new System.Drawing.Size(772, 503);
		this.grpInData.TabIndex = 1;
		this.grpInData.TabStop = false;
		this.rdoAutoCount.AutoSize = true;
		this.rdoAutoCount.ForeColor = System.Drawing.Color.FromArgb(0, 84, 227);
		this.rdoAutoCount.Location = new System.Drawing.Point(18, 172);
		this.rdoAutoCount.Margin = new System.Windows.Forms.Padding(4);
		this.rdoAutoCount.Name = "rdoAutoCount";
		this.rdoAutoCount.Size = new System.Drawing.Size(265, 19);
		this.rdoAutoCount.TabIndex = 3;
		this.rdoAutoCount.Text = "連続したバーコードを作成する場合（連番、コピー）";
		this.rdoAutoCount.UseVisualStyleBackColor = true;
		this.rdoAutoCount.CheckedChanged += new System.EventHandler(rdoTextData_CheckedChanged);
		this.rAutoInputBarcode.AddNum = 1;
		this.rAutoInputBarcode.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		this.rAutoInputBarcode.CheckDigit = -1;
		this.rAutoInputBarcode.CopyNum = 1;
		this.rAutoInputBarcode.Data2 = "";
		this.rAutoInputBarcode.Format = 1;
		this.rAutoInputBarcode.HeadStr = "";
		this.rAutoInputBarcode.IncNum = 1;
		this.rAutoInputBarcode.Location = new System.Drawing.Point(6, 174);
		this.rAutoInputBarcode.Margin = new System.Windows.Forms.Padding(5);
		this.rAutoInputBarcode.Name = "rAutoInputBarcode";
		this.rAutoInputBarcode.Seguments = 22;
		this.rAutoInputBarcode.Size = new System.Drawing.Size(756, 149);
		this.rAutoInputBarcode.StartCode = -1;
		this.rAutoInputBarcode.StartNum = 1m;
		this.rAutoInputBarcode.StopCode = -1;
		this.rAutoInputBarcode.TabIndex = 7;
		this.rdoTextFile.AutoSize = true;
		this.rdoTextFile.ForeColor = System.Drawing.Color.FromArgb(0, 84, 227);
		this.rdoTextFile.Location = new System.Drawing.Point(18, 329);
		this.rdoTextFile.Margin = new System.Windows.Forms.Padding(4);
		this.rdoTextFile.Name = "rdoTextFile";
		this.rdoTextFile.Size = new System.Drawing.Size(179, 19);
		this.rdoTextFile.TabIndex = 5;
		this.rdoTextFile.Text = "ファイルからデータを差し込む場合";
		this.rdoTextFile.UseVisualStyleBackColor = true;
		this.rdoTextFile.CheckedChanged += new System.EventHandler(rdoTextData_CheckedChanged);
		this.rFileColumnInput.AI = new string[1] { "" };
		this.rFileColumnInput.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		this.rFileColumnInput.Barcode = DalraNor.SakuraBar.REnum.EnumBarcode.JAN;
		this.rFileColumnInput.Column = new int[1] { 1 };
		this.rFileColumnInput.ColumnCheck = new bool[1];
		this.rFileColumnInput.InputType = DalraNor.SakuraBar.FileColumnInput.RFileColumnInput.EnumInputType.One;
		this.rFileColumnInput.IsFullData = false;
		this.rFileColumnInput.IsSSInData = false;
		this.rFileColumnInput.Location = new System.Drawing.Point(6, 330);
		this.rFileColumnInput.Margin = new System.Windows.Forms.Padding(5);
		this.rFileColumnInput.Name = "rFileColumnInput";
		this.rFileColumnInput.Separator = '\0';
		this.rFileColumnInput.Size = new System.Drawing.Size(757, 164);
		this.rFileColumnInput.TabIndex = 6;
		this.rdoTextData.AutoSize = true;
		this.rdoTextData.Checked = true;
		this.rdoTextData.ForeColor = System.Drawing.Color.FromArgb(0, 84, 227);
		this.rdoTextData.Location = new System.Drawing.Point(16, 16);
		this.rdoTextData.Margin = new System.Windows.Forms.Padding(4);
		this.rdoTextData.Name = "rdoTextData";
		this.rdoTextData.Size = new System.Drawing.Size(255, 19);
		this.rdoTextData.TabIndex = 1;
		this.rdoTextData.TabStop = true;
		this.rdoTextData.Text = "差込データの数まで同じバーコードを作成する場合";
		this.rdoTextData.UseVisualStyleBackColor = true;
		this.rdoTextData.CheckedChanged += new System.EventHandler(rdoTextData_CheckedChanged);
		this.rBarcodeInput.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		this.rBarcodeInput.CheckDigit = -1;
		this.rBarcodeInput.Data1 = "";
		this.rBarcodeInput.Data2 = "";
		this.rBarcodeInput.DataInputLength = 0;
		this.rBarcodeInput.Location = new System.Drawing.Point(6, 18);
		this.rBarcodeInput.Margin = new System.Windows.Forms.Padding(5);
		this.rBarcodeInput.Name = "rBarcodeInput";
		this.rBarcodeInput.Seguments = 22;
		this.rBarcodeInput.Size = new System.Drawing.Size(757, 149);
		this.rBarcodeInput.StartCode = -1;
		this.rBarcodeInput.StopCode = -1;
		this.rBarcodeInput.TabIndex = 2;
		this.chkLock.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.chkLock.AutoSize = true;
		this.chkLock.Location = new System.Drawing.Point(496, 13);
		this.chkLock.Margin = new System.Windows.Forms.Padding(4);
		this.chkLock.Name = "chkLock";
		this.chkLock.Size = new System.Drawing.Size(52, 19);
		this.chkLock.TabIndex = 4;
		this.chkLock.Text = "ロック";
		this.chkLock.UseVisualStyleBackColor = true;
		this.grpBarcode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.grpBarcode.Controls.Add(this.lblRemarks);
		this.grpBarcode.Controls.Add(this.cmbStopCode);
		this.grpBarcode.Controls.Add(this.lblStopCode);
		this.grpBarcode.Controls.Add(this.cmbStartCode);
		this.grpBarcode.Controls.Add(this.lblStartCode);
		this.grpBarcode.Controls.Add(this.cmbUnderString);
		this.grpBarcode.Controls.Add(this.lblUnderString);
		this.grpBarcode.Controls.Add(this.btnSize);
		this.grpBarcode.Controls.Add(this.cmbCheckDigit);
		this.grpBarcode.Controls.Add(this.lblCheckDigit);
		this.grpBarcode.Controls.Add(this.cmbBarcodeOption);
		this.grpBarcode.Controls.Add(this.label13);
		this.grpBarcode.Controls.Add(this.cmbBarcode);
		this.grpBarcode.Location = new System.Drawing.Point(0, 4);
		this.grpBarcode.Margin = new System.Windows.Forms.Padding(2);
		this.grpBarcode.Name = "grpBarcode";
		this.grpBarcode.Padding = new System.Windows.Forms.Padding(4);
		this.grpBarcode.Size = new System.Drawing.Size(772, 96);
		this.grpBarcode.TabIndex = 0;
		this.grpBarcode.TabStop = false;
		this.grpBarcode.Text = "バーコード設定";
		this.lblRemarks.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.lblRemarks.AutoSize = true;
		this.lblRemarks.Font = new System.Drawing.Font("MS UI Gothic", 8f);
		this.lblRemarks.Location = new System.Drawing.Point(541, 80);
		this.lblRemarks.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.lblRemarks.Name = "lblRemarks";
		this.lblRemarks.Size = new System.Drawing.Size(206, 11);
		this.lblRemarks.TabIndex = 12;
		this.lblRemarks.Text = "※種類を変更するとサイズ設定はクリアされます";
		this.lblRemarks.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.cmbStopCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbStopCode.FormattingEnabled = true;
		this.cmbStopCode.Location = new System.Drawing.Point(448, 53);
		this.cmbStopCode.Margin = new System.Windows.Forms.Padding(4);
		this.cmbStopCode.Name = "cmbStopCode";
		this.cmbStopCode.Size = new System.Drawing.Size(47, 23);
		this.cmbStopCode.TabIndex = 10;
		this.cmbStopCode.SelectedIndexChanged += new System.EventHandler(cmbStopCode_SelectedIndexChanged);
		this.lblStopCode.AutoSize = true;
		this.lblStopCode.Location = new System.Drawing.Point(375, 57);
		this.lblStopCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.lblStopCode.Name = "lblStopCode";
		this.lblStopCode.Size = new System.Drawing.Size(64, 15);
		this.lblStopCode.TabIndex = 9;
		this.lblStopCode.Text = "ストップコード";
		this.lblStopCode.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.cmbStartCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbStartCode.FormattingEnabled = true;
		this.cmbStartCode.Location = new System.Drawing.Point(310, 52);
		this.cmbStartCode.Margin = new System.Windows.Forms.Padding(4);
		this.cmbStartCode.Name = "cmbStartCode";
		this.cmbStartCode.Size = new System.Drawing.Size(47, 23);
		this.cmbStartCode.TabIndex = 8;
		this.cmbStartCode.SelectedIndexChanged += new System.EventHandler(cmbStartCode_SelectedIndexChanged);
		this.lblStartCode.AutoSize = true;
		this.lblStartCode.Location = new System.Drawing.Point(237, 57);
		this.lblStartCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.lblStartCode.Name = "lblStartCode";
		this.lblStartCode.Size = new System.Drawing.Size(65, 15);
		this.lblStartCode.TabIndex = 7;
		this.lblStartCode.Text = "スタートコード";
		this.lblStartCode.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.cmbUnderString.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbUnderString.FormattingEnabled = true;
		this.cmbUnderString.Location = new System.Drawing.Point(77, 53);
		this.cmbUnderString.Margin = new System.Windows.Forms.Padding(4);
		this.cmbUnderString.Name = "cmbUnderString";
		this.cmbUnderString.Size = new System.Drawing.Size(140, 23);
		this.cmbUnderString.TabIndex = 6;
		this.lblUnderString.AutoSize = true;
		this.lblUnderString.Location = new System.Drawing.Point(14, 57);
		this.lblUnderString.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.lblUnderString.Name = "lblUnderString";
		this.lblUnderString.Size = new System.Drawing.Size(55, 15);
		this.lblUnderString.TabIndex = 5;
		this.lblUnderString.Text = "可視文字";
		this.lblUnderString.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.btnSize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.btnSize.AutoSize = true;
		this.btnSize.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnSize.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
		this.btnSize.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
		this.btnSize.Location = new System.Drawing.Point(667, 51);
		this.btnSize.Margin = new System.Windows.Forms.Padding(4);
		this.btnSize.Name = "btnSize";
		this.btnSize.Size = new System.Drawing.Size(80, 25);
		this.btnSize.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
		this.btnSize.TabIndex = 11;
		this.btnSize.Text = "サイズ設定";
		this.btnSize.UseVisualStyleBackColor = true;
		this.btnSize.Click += new System.EventHandler(btnSize_Click);
		this.cmbCheckDigit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbCheckDigit.FormattingEnabled = true;
		this.cmbCheckDigit.Location = new System.Drawing.Point(607, 22);
		this.cmbCheckDigit.Margin = new System.Windows.Forms.Padding(4);
		this.cmbCheckDigit.Name = "cmbCheckDigit";
		this.cmbCheckDigit.Size = new System.Drawing.Size(140, 23);
		this.cmbCheckDigit.TabIndex = 4;
		this.cmbCheckDigit.SelectedIndexChanged += new System.EventHandler(cmbCheckDigit_SelectedIndexChanged);
		this.lblCheckDigit.AutoSize = true;
		this.lblCheckDigit.Location = new System.Drawing.Point(524, 26);
		this.lblCheckDigit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.lblCheckDigit.Name = "lblCheckDigit";
		this.lblCheckDigit.Size = new System.Drawing.Size(75, 15);
		this.lblCheckDigit.TabIndex = 3;
		this.lblCheckDigit.Text = "チェックデジット";
		this.lblCheckDigit.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.cmbBarcodeOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbBarcodeOption.Enabled = false;
		this.cmbBarcodeOption.FormattingEnabled = true;
		this.cmbBarcodeOption.IsDesabledMouseWheel = true;
		this.cmbBarcodeOption.Location = new System.Drawing.Point(272, 22);
		this.cmbBarcodeOption.Margin = new System.Windows.Forms.Padding(4);
		this.cmbBarcodeOption.Name = "cmbBarcodeOption";
		this.cmbBarcodeOption.Size = new System.Drawing.Size(237, 23);
		this.cmbBarcodeOption.TabIndex = 2;
		this.cmbBarcodeOption.SelectedIndexChanged += new System.EventHandler(cmbBarcodeOption_SelectedIndexChanged);
		this.label13.AutoSize = true;
		this.label13.Location = new System.Drawing.Point(38, 26);
		this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label13.Name = "label13";
		this.label13.Size = new System.Drawing.Size(31, 15);
		this.label13.TabIndex = 0;
		this.label13.Text = "種類";
		this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.cmbBarcode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbBarcode.FormattingEnabled = true;
		this.cmbBarcode.IsDesabledMouseWheel = true;
		this.cmbBarcode.Location = new System.Drawing.Point(77, 22);
		this.cmbBarcode.Margin = new System.Windows.Forms.Padding(4);
		this.cmbBarcode.Name = "cmbBarcode";
		this.cmbBarcode.Size = new System.Drawing.Size(187, 23);
		this.cmbBarcode.TabIndex = 1;
		this.cmbBarcode.SelectedIndexChanged += new System.EventHandler(cmbBarcode_SelectedIndexChanged);
		this.grpOption.Controls.Add(this.cmbRotate);
		this.grpOption.Controls.Add(this.label7);
		this.grpOption.Controls.Add(this.pnlForeColor);
		this.grpOption.Controls.Add(this.label5);
		this.grpOption.Controls.Add(this.btnShape);
		this.grpOption.Location = new System.Drawing.Point(6, 607);
		this.grpOption.Margin = new System.Windows.Forms.Padding(2);
		this.grpOption.Name = "grpOption";
		this.grpOption.Padding = new System.Windows.Forms.Padding(4);
		this.grpOption.Size = new System.Drawing.Size(286, 109);
		this.grpOption.TabIndex = 2;
		this.grpOption.TabStop = false;
		this.grpOption.Text = "その他";
		this.cmbRotate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbRotate.FormattingEnabled = true;
		this.cmbRotate.Items.AddRange(new object[4] { "なし", "90°", "180°", "270°" });
		this.cmbRotate.Location = new System.Drawing.Point(192, 24);
		this.cmbRotate.Margin = new System.Windows.Forms.Padding(4);
		this.cmbRotate.Name = "cmbRotate";
		this.cmbRotate.Size = new System.Drawing.Size(80, 23);
		this.cmbRotate.TabIndex = 1;
		this.label7.AutoSize = true;
		this.label7.Location = new System.Drawing.Point(153, 27);
		this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label7.Name = "label7";
		this.label7.Size = new System.Drawing.Size(31, 15);
		this.label7.TabIndex = 9;
		this.label7.Text = "回転";
		this.pnlForeColor.BackColor = System.Drawing.Color.Black;
		this.pnlForeColor.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
		this.pnlForeColor.BorderStyleEx = CustomComponent.RGradientPanel.EnumBorderStyles.FixedSingle;
		this.pnlForeColor.Cursor = System.Windows.Forms.Cursors.Hand;
		this.pnlForeColor.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
		this.pnlForeColor.GradientOn = false;
		this.pnlForeColor.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
		this.pnlForeColor.LineSizeBottom = new decimal(new int[4] { 25, 0, 0, 131072 });
		this.pnlForeColor.LineSizeCircle = new decimal(new int[4] { 25, 0, 0, 131072 });
		this.pnlForeColor.LineSizeDiagonal = new decimal(new int[4] { 25, 0, 0, 131072 });
		this.pnlForeColor.LineSizeLeft = new decimal(new int[4] { 25, 0, 0, 131072 });
		this.pnlForeColor.LineSizeRight = new decimal(new int[4] { 25, 0, 0, 131072 });
		this.pnlForeColor.LineSizeTop = new decimal(new int[4] { 25, 0, 0, 131072 });
		this.pnlForeColor.Location = new System.Drawing.Point(34, 59);
		this.pnlForeColor.Margin = new System.Windows.Forms.Padding(4);
		this.pnlForeColor.Name = "pnlForeColor";
		this.pnlForeColor.Size = new System.Drawing.Size(55, 27);
		this.pnlForeColor.TabIndex = 7;
		this.pnlForeColor.Click += new System.EventHandler(pnlForeColor_Click);
		this.label5.AutoSize = true;
		this.label5.Location = new System.Drawing.Point(8, 64);
		this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(19, 15);
		this.label5.TabIndex = 6;
		this.label5.Text = "色";
		this.btnShape.AutoSize = true;
		this.btnShape.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnShape.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
		this.btnShape.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
		this.btnShape.Location = new System.Drawing.Point(7, 22);
		this.btnShape.Margin = new System.Windows.Forms.Padding(4);
		this.btnShape.Name = "btnShape";
		this.btnShape.Size = new System.Drawing.Size(133, 25);
		this.btnShape.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
		this.btnShape.TabIndex = 0;
		this.btnShape.Text = "図形と組み合わせる";
		this.btnShape.UseVisualStyleBackColor = true;
		this.btnShape.Click += new System.EventHandler(btnShape_Click);
		this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.btnCancel.BackColor = System.Drawing.Color.LightCyan;
		this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btnCancel.EndColor = System.Drawing.Color.LightCyan;
		this.btnCancel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
		this.btnCancel.Location = new System.Drawing.Point(696, 11);
		this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
		this.btnCancel.Name = "btnCancel";
		this.btnCancel.Size = new System.Drawing.Size(88, 25);
		this.btnCancel.StartColor = System.Drawing.Color.LightCyan;
		this.btnCancel.TabIndex = 6;
		this.btnCancel.Text = "キャンセル";
		this.btnCancel.UseVisualStyleBackColor = false;
		this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnOk.EndColor = System.Drawing.Color.LightCyan;
		this.btnOk.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
		this.btnOk.Location = new System.Drawing.Point(602, 11);
		this.btnOk.Margin = new System.Windows.Forms.Padding(4);
		this.btnOk.Name = "btnOk";
		this.btnOk.Size = new System.Drawing.Size(88, 25);
		this.btnOk.StartColor = System.Drawing.Color.FromArgb(208, 255, 255);
		this.btnOk.TabIndex = 5;
		this.btnOk.Text = "OK";
		this.btnOk.UseVisualStyleBackColor = true;
		this.btnOk.Click += new System.EventHandler(btnOk_Click);
		this.rSelectAlignButtons.BackColor = System.Drawing.Color.White;
		this.rSelectAlignButtons.Location = new System.Drawing.Point(296, 607);
		this.rSelectAlignButtons.Margin = new System.Windows.Forms.Padding(2);
		this.rSelectAlignButtons.Name = "rSelectAlignButtons";
		this.rSelectAlignButtons.Size = new System.Drawing.Size(160, 113);
		this.rSelectAlignButtons.TabIndex = 3;
		this.pnlMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.pnlMain.AutoScroll = true;
		this.pnlMain.Controls.Add(this.rSelectAlignButtons);
		this.pnlMain.Controls.Add(this.grpOption);
		this.pnlMain.Controls.Add(this.grpBarcode);
		this.pnlMain.Controls.Add(this.grpInData);
		this.pnlMain.Location = new System.Drawing.Point(12, 12);
		this.pnlMain.Name = "pnlMain";
		this.pnlMain.Size = new System.Drawing.Size(772, 720);
		this.pnlMain.TabIndex = 7;
		this.panel2.Controls.Add(this.btnCancel);
		this.panel2.Controls.Add(this.btnOk);
		this.panel2.Controls.Add(this.chkLock);
		this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.panel2.Location = new System.Drawing.Point(0, 739);
		this.panel2.Name = "panel2";
		this.panel2.Size = new System.Drawing.Size(797, 49);
		this.panel2.TabIndex = 10;
		base.AcceptButton = this.btnOk;
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.White;
		base.CancelButton = this.btnCancel;
		base.ClientSize = new System.Drawing.Size(797, 788);
		base.Controls.Add(this.panel2);
		base.Controls.Add(this.pnlMain);
		base.Margin = new System.Windows.Forms.Padding(4);
		base.MaximizeBox = false;
		this.MaximumSize = new System.Drawing.Size(813, 827);
		base.MinimizeBox = false;
		this.MinimumSize = new System.Drawing.Size(813, 206);
		base.Name = "frmObjBarcode";
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "バーコード - 詳細";
		this.grpInData.ResumeLayout(false);
		this.grpInData.PerformLayout();
		this.grpBarcode.ResumeLayout(false);
		this.grpBarcode.PerformLayout();
		this.grpOption.ResumeLayout(false);
		this.grpOption.PerformLayout();
		this.pnlMain.ResumeLayout(false);
		this.panel2.ResumeLayout(false);
		this.panel2.PerformLayout();
		base.ResumeLayout(false);
	}
}
