/*
 * Edits one QR code element for a label layout through a modal dialog. SetObject copies the
 * caller's object into the working copy qrObject, loads the layout's data file and fills every
 * control; UpdateObject later writes the controls back onto the caller's object. cmbQRType drives
 * ChangeLayout, which swaps between the barcode option group and the font and text groups used for
 * GS1QR human-readable text. The shape and details sub-dialogs edit qrObject directly. btnOk_Click
 * checks the data for the chosen source and keeps the dialog open when a check fails. isStopEvent
 * stops handlers from reacting while the code itself sets combo values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CustomClass;
using CustomComponent;
using DalraNor.SakuraBar;
using DalraNor.SakuraBar.AutoInput;
using DalraNor.SakuraBar.BarcodeInput;
using DalraNor.SakuraBar.GraphPaper;
using static DalraNor.SakuraBar.REnum;
using DalraNor.SakuraBar.SelectAlign;
using DalraNor.SakuraBar.FileColumnInput;
using System.Text;

namespace VeltaTor
{
	public partial class frmObjQR : Form
	{
		/// <summary>
		/// Working copy that the shape and details dialogs edit and whose mode, level and link
		/// settings the OK check uses. It is assigned onto the caller's object at the start of
		/// UpdateObject, and control values then overwrite its fields.
		/// </summary>
		private RObjQR qrObject = new RObjQR(new RGraphPaperPanel());
		/// <summary>
		/// Font for the human-readable text mode; this form owns it and _Dispose releases it.
		/// </summary>
		private Font newFont;
		private Font defaultFont;
		/// <summary>
		/// Column separator reported by the file reader, kept so ChangeLayout can redisplay the
		/// file columns.
		/// </summary>
		private string separator = "";
		/// <summary>
		/// Only passed on to the details dialog.
		/// </summary>
		private RResolution.SizeDecimal printerDPI;
		/// <summary>
		/// While true, SetFont returns at once and the type handler skips ChangeLayout. Code sets
		/// it around its own changes to combo values.
		/// </summary>
		private bool isStopEvent;
		/// <summary>
		/// Preview rows read in SetObject; ChangeLayout reuses them when the file input type
		/// changes.
		/// </summary>
		private List<string> dataAry;

		public frmObjQR()
		{
			// Items are cleared and added again here, so the runtime order is QR, GS1QR, GS1QR
			// text. The casts to EnumQROption depend on this order matching the enum values.
			this.InitializeComponent();
			this.cmbFont.SetFontName();
			this.cmbQRType.Items.Clear();
			this.cmbQRType.Items.Add("QR");
			this.cmbQRType.Items.Add("GS1QR");
			this.cmbQRType.Items.Add("GS1QR目視文字");
			// cmbModel has one item and is disabled, so this only shows that item.
			this.cmbModel.SelectedIndex = 0;
		}

		/// <summary>
		/// Called from the Designer's Dispose override and frees both fonts this form created.
		/// </summary>
		protected void _Dispose(bool  disposing)
		{
			if ((disposing)) {
				if ((defaultFont != null)) {
					defaultFont.Dispose();
				}
				if ((newFont != null)) {
					newFont.Dispose();
				}
			}
		}

		private void cmbQRType_SelectedIndexChanged(object sender, EventArgs e)
		{

			// Set before the isStopEvent check so qrObject follows the combo even while SetObject
			// is filling the controls.
			this.qrObject.QRType = (EnumQROption)(this.cmbQRType.SelectedIndex);

			if ((this.isStopEvent)) {
				return;
			}

			Cursor.Current = Cursors.WaitCursor;
			// Redrawing is suspended while groups are shown and hidden; the finally block always
			// restores it and repaints.
			RCommon.BeginUpdate(this.Handle);

			try {
				this.ChangeLayout();
			} finally {
				Cursor.Current = Cursors.Default;
				RCommon.EndUpdate(this.Handle);
				this.Refresh();
			}
		}

		private void ChangeLayout()
		{
			EnumBarcode barcodeId = EnumBarcode.QR;
			int tagIndex = this.cmbQRType.SelectedIndex;
			this.rBarcodeInput.SetBarcode(barcodeId, tagIndex);


			if ((tagIndex == 2)) {
				this.rdoTextData.Text = "差込データの数まで同じ目視文字を作成する場合";
			} else {
				this.rdoTextData.Text = "差込データの数まで同じQRコードを作成する場合";
			}

			if ((tagIndex == 0)) {
				this.rdoAutoCount.Text = "連続したQRコードを作成する場合（連番、コピー）";
			} else if ((tagIndex == 1)) {
				this.rdoAutoCount.Text = "連続したQRコードを作成する場合（コピー）";
			} else if ((tagIndex == 2)) {
				this.rdoAutoCount.Text = "連続した目視文字を作成する場合（コピー）";
			}

			this.rAutoInputBarcode.SetBarcode(barcodeId, tagIndex);

			// The file column control is refilled only when its input type really changes. Plain
			// QR uses QR and the other types use GS1QR.
			bool isNotSetFileData = false;
			if ((tagIndex == 0)) {
				isNotSetFileData = !(this.rFileColumnInput.InputType == RFileColumnInput.EnumInputType.QR);
				this.rFileColumnInput.Barcode = barcodeId;
				this.rFileColumnInput.InputType = RFileColumnInput.EnumInputType.QR;
			} else {
				isNotSetFileData = !(this.rFileColumnInput.InputType == RFileColumnInput.EnumInputType.GS1QR);
				this.rFileColumnInput.InputType = RFileColumnInput.EnumInputType.GS1QR;
			}
			// Reset on every layout change. SetObject runs this first and then restores the
			// object's separator.
			this.rFileColumnInput.Separator = 0;
			if ((isNotSetFileData)) {
				this.rFileColumnInput.SetDispData(this.dataAry, separator);
			}

			this.grpOption.Visible = false;
			this.grpFont.Visible = false;
			this.grpText.Visible = false;

			// Text mode resets the font, rotation, wrapping and alignment to defaults. SetObject
			// calls this method first and then overwrites these with the object's own values.
			if ((tagIndex == 2)) {
				this.btnDetailes.Visible = false;
				this.grpFont.Visible = true;
				this.grpText.Visible = true;
				this.grpText.BringToFront();

				if ((defaultFont != null)) {
					this.cmbFont.SelectedIndex = this.cmbFont.Items.IndexOf(defaultFont.Name);
					this.cmbFontSize.DataValue = (decimal)(defaultFont.Size);
					this.cmbRotateFont.SelectedIndex = 0;
					if ((newFont != null)) {
						newFont.Dispose();
					}
					// A clone, so disposing newFont never affects defaultFont.
					newFont = (Font)(defaultFont.Clone());
				}
				this.rdoOptionCut.Checked = true;
				this.rdoOptionAuto.Checked = false;
				this.rdoOptionEqual.Checked = false;
				this.rdoOptionScaleDown.Checked = false;
				this.rSelectAlignButtons.Init();
			} else {
				this.btnDetailes.Visible = true;
				this.grpOption.Visible = true;
			}
		}

		private void btnShape_Click(object sender, EventArgs e)
		{

			// Shape settings are applied to qrObject only when the dialog returns OK.
			using (frmObjLine frm = new frmObjLine()) {
				frm.LockVisible = false;
				frm.SetObject(this.qrObject);
				if ((frm.ShowDialog(this) == DialogResult.OK)) {
					frm.UpdateObject(this.qrObject);
				}
			}
		}

		/// <summary>
		/// Shared by all three data source radio buttons.
		/// </summary>
		private void rdoTextData_CheckedChanged(object sender, EventArgs e)
		{

			this.SetControlEnabled();
		}

		private void btnDetails_Click(object sender, EventArgs e)
		{

			using (frmObjQRDetailes frm = new frmObjQRDetailes()) {
				// The details dialog sees only QR or GS1QR, so the text type (index 2) is passed
				// as GS1QR.
				this.qrObject.QRType = (this.cmbQRType.SelectedIndex == 0 ? EnumQROption.QR : EnumQROption.GS1QR);
				frm.SetObject(this.qrObject, this.printerDPI);
				if ((frm.ShowDialog(this) == DialogResult.OK)) {
					frm.UpdateObject(this.qrObject);
				}
			}
		}

		/// <summary>
		/// Shared by both colour panels. The target panel depends on the QR type, not on the
		/// sender.
		/// </summary>
		private void pnlForeColor_Click(object sender, EventArgs e)
		{
			EnumQROption qrType = (EnumQROption)(this.cmbQRType.SelectedIndex);
			using (ColorDialog dlg = new ColorDialog()) {
				dlg.Color = (qrType == EnumQROption.GS1QR_TEXT ? this.pnlForeColorFont.BackColor : this.pnlForeColor.BackColor);
				dlg.CustomColors = frmMain.ColorTable;
				if ((dlg.ShowDialog(this) == DialogResult.OK)) {
					if ((qrType == EnumQROption.GS1QR_TEXT)) {
						this.pnlForeColorFont.BackColor = dlg.Color;
					} else {
						this.pnlForeColor.BackColor = dlg.Color;
					}
				}
				// Custom colours are saved back even when the dialog is cancelled.
				frmMain.ColorTable = dlg.CustomColors;
			}
		}

		private void cmbFont_SelectedIndexChanged(object sender, EventArgs e)
		{

			this.SetFont();
		}

		private void cmbFontSize_Leave(object sender, EventArgs e)
		{

			this.SetFont();
		}

		private void btnFont_Click(object sender, EventArgs e)
		{
			using (FontDialog dlg = new FontDialog()) {
				dlg.Font = new Font(this.newFont.FontFamily, this.newFont.Size * RCommon.DisplayRate, this.newFont.Style);
				DialogResult ret;
				try {
					ret = dlg.ShowDialog(this);
				} catch (Exception ex) {
					MessageBox.Show(ex.Message);
					ret = DialogResult.Cancel;
				}
				if ((ret != DialogResult.Cancel)) {
					if ((this.newFont != null)) {
						this.newFont.Dispose();
					}
					this.newFont = new Font(dlg.Font.FontFamily, dlg.Font.Size / RCommon.DisplayRate, dlg.Font.Style);
					// Stops the two combo changes below from rebuilding the font that was just
					// chosen.
					this.isStopEvent = true;
					this.cmbFont.SelectedIndex = this.cmbFont.Items.IndexOf(this.newFont.Name);
					this.cmbFontSize.DataValue = (decimal)(this.newFont.Size);
					this.isStopEvent = false;
				}
			}
		}

		private void SetFont()
		{

			if ((this.isStopEvent)) {
				return;
			}

			// The size is truncated to an int, and the current style is kept.
			this.newFont = new Font(this.cmbFont.Text, (int)this.cmbFontSize.DataValue, this.newFont.Style);
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// Moving focus to the button first makes the control being edited raise Leave, for
			// example cmbFontSize_Leave, so typed values are applied before the checks.
			this.btnOk.Focus();

			EnumQROption qrType = (EnumQROption)(this.cmbQRType.SelectedIndex);

			// Any check that fails sets result to None, which keeps the form open; otherwise the
			// form closes with OK.
			DialogResult result = DialogResult.OK;
			if ((this.rdoTextData.Checked)) {
				string errMsg = "";
				if ((qrType == EnumQROption.GS1QR_TEXT)) {
					string code;
					// The decoded code is not used; only the error message matters.
					errMsg = RQRCode.QR1QRTextVerifyData(this.rBarcodeInput.Data1, out code);
				} else {
					// An empty string means the data is valid.
					errMsg = RQRCode.QRVerifyData(qrType, this.rBarcodeInput.Data1, (int)this.qrObject.Mode, (int)this.qrObject.Level, this.qrObject.VersionLock, this.qrObject.LinkCount, this.qrObject.LinkId, this.qrObject.Encryption, this.qrObject.Password);
				}
				if ((errMsg.Length > 0)) {
					this.rBarcodeInput.Focus();
					MessageBox.Show(errMsg, this.rdoTextData.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
					result = DialogResult.None;
				}
			} else if ((this.rdoAutoCount.Checked)) {
				// GS1QR and text counters only make copies, so only the fixed header is checked.
				if ((qrType == EnumQROption.GS1QR)) {
					string errMsg = RQRCode.QRVerifyData(qrType, this.rAutoInputBarcode.HeadStr, (int)this.qrObject.Mode, (int)this.qrObject.Level, this.qrObject.VersionLock, this.qrObject.LinkCount, this.qrObject.LinkId, this.qrObject.Encryption, this.qrObject.Password);
					if ((errMsg.Length > 0)) {
						this.rAutoInputBarcode.Focus();
						MessageBox.Show(errMsg, this.rdoAutoCount.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
						result = DialogResult.None;
					}
				} else if ((qrType == EnumQROption.GS1QR_TEXT)) {
					string code;
					string errMsg = RQRCode.QR1QRTextVerifyData(this.rAutoInputBarcode.HeadStr, out code);
					if ((errMsg.Length > 0)) {
						this.rAutoInputBarcode.Focus();
						MessageBox.Show(errMsg, this.rdoAutoCount.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
						result = DialogResult.None;
					}
				} else {
					try {
						// 開始、終了チェック
						this.rAutoInputBarcode.VerifyInputData();
					} catch (Exception ex) {
						this.rAutoInputBarcode.Focus();
						MessageBox.Show(ex.Message, this.rdoAutoCount.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
						result = DialogResult.None;
					}
					// A plain QR counter checks both the first and the last generated value. The
					// end value is checked only when the start value passes, so at most one
					// message is shown.
					string errMsg = RQRCode.QRVerifyData(qrType, this.rAutoInputBarcode.GetStartData, (int)this.qrObject.Mode, (int)this.qrObject.Level, this.qrObject.VersionLock, this.qrObject.LinkCount, this.qrObject.LinkId, this.qrObject.Encryption, this.qrObject.Password);
					if (errMsg.Length <= 0) {
						errMsg = RQRCode.QRVerifyData(qrType, this.rAutoInputBarcode.GetEndData, (int)this.qrObject.Mode, (int)this.qrObject.Level, this.qrObject.VersionLock, this.qrObject.LinkCount, this.qrObject.LinkId, this.qrObject.Encryption, this.qrObject.Password);
					}
					if ((errMsg.Length > 0)) {
						this.rAutoInputBarcode.Focus();
						MessageBox.Show(errMsg, this.rdoAutoCount.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
						result = DialogResult.None;
					}
				}
			}
			this.DialogResult = result;
		}

		/// <summary>
		/// Enables only the editor for the checked source. The radios are exclusive, so at most one
		/// control takes focus.
		/// </summary>
		private void SetControlEnabled()
		{
			this.rBarcodeInput.Enabled = this.rdoTextData.Checked;
			if ((this.rBarcodeInput.Enabled)) {
				this.rBarcodeInput.Focus();
			}
			this.rAutoInputBarcode.Enabled = this.rdoAutoCount.Checked;
			if ((this.rAutoInputBarcode.Enabled)) {
				this.rAutoInputBarcode.Focus();
			}
			this.rFileColumnInput.Enabled = this.rdoTextFile.Checked;
			if ((this.rFileColumnInput.Enabled)) {
				this.rFileColumnInput.Focus();
			}
		}

		public void SetObject(RGraphPaperPanel graph, RObjBase obj)
		{
			// Two separate instances: defaultFont is the reset value, and newFont is the one being
			// edited.
			this.defaultFont = new Font(graph.DefaultFontName, graph.DefaultFontSize, (FontStyle)(graph.DefaultFontStyle));
			this.newFont = new Font(graph.DefaultFontName, graph.DefaultFontSize, (FontStyle)(graph.DefaultFontStyle));
			this.printerDPI = graph.PrinterRealDPI;

			RObjQR objExp = (RObjQR)obj;
			obj.Assign(this.qrObject);
			this.isStopEvent = true;
			// ChangeLayout runs here with events held so it sets up the groups without running
			// twice. The object's own values are restored after it.
			try {
				this.cmbQRType.SelectedIndex = (int)(objExp.QRType);
				this.ChangeLayout();
			} finally {
				this.isStopEvent = false;
			}
			this.rdoTextData.Checked = (objExp.UseData == RObjBase.EnumUseData.DirectData);
			this.rdoAutoCount.Checked = (objExp.UseData == RObjBase.EnumUseData.SequentialData);
			this.rdoTextFile.Checked = (objExp.UseData == RObjBase.EnumUseData.InsertData);
			this.rBarcodeInput.Data1 = objExp.Data;
			this.rAutoInputBarcode.HeadStr = objExp.AutoNumberHeader;
			this.rAutoInputBarcode.StartNum = objExp.AutoNumberStart;
			this.rAutoInputBarcode.Format = objExp.AutoNumberFormat;
			this.rAutoInputBarcode.IncNum = objExp.AutoNumberInc;
			this.rAutoInputBarcode.AddNum = objExp.AutoNumberAdd;
			this.rAutoInputBarcode.CopyNum = objExp.AutoNumberCopy;
			this.rFileColumnInput.IsFullData = objExp.IsFullData;
			this.rFileColumnInput.AI = objExp.AI;
			this.rFileColumnInput.Separator = (int)(objExp.QRSeparator);
			this.rFileColumnInput.ColumnCheck = objExp.ColumnCheck;
			this.rFileColumnInput.Column = objExp.Columns;

			if ((objExp.QRType == EnumQROption.GS1QR_TEXT)) {
				if ((this.newFont != null)) {
					this.newFont.Dispose();
					this.newFont = null;
				}
				this.newFont = (Font)objExp.PrintFont.Clone();
				this.isStopEvent = true;
				this.cmbFont.SelectedIndex = this.cmbFont.Items.IndexOf(this.newFont.Name);
				this.cmbFontSize.DataValue = (decimal)(this.newFont.Size);
				this.isStopEvent = false;
				this.pnlForeColorFont.BackColor = objExp.ForeColor;

				// EnumRotation starts at 1 while the combo index starts at 0: "なし" is 0 ↔ 1, and
				// 90° is 1 ↔ 2.
				this.cmbRotateFont.SelectedIndex = (int)(objExp.Rotate) - 1;
				this.txtExpRateH.DataValue = objExp.ExpRateH;
				this.txtExpRateV.DataValue = objExp.ExpRateV;
				this.rdoOptionCut.Checked = objExp.TextChangeLine == RObjText.EnumTextLine.None;
				this.rdoOptionAuto.Checked = objExp.TextChangeLine == RObjText.EnumTextLine.Auto;
				this.rdoOptionEqual.Checked = objExp.TextChangeLine == RObjText.EnumTextLine.Equal;
				this.rdoOptionScaleDown.Checked = objExp.TextChangeLine == RObjText.EnumTextLine.ScaleDown;
			} else {
				this.pnlForeColor.BackColor = objExp.ForeColor;
				this.cmbRotate.SelectedIndex = (int)(objExp.Rotate) - 1;
			}

			this.rSelectAlignButtons.SetAllAlignButtonColor(objExp.TextAlign);

			this.chkLock.Checked = objExp.IsLocked;

			// ファイルロードをリクエスト
			using (RFileRead fileread = new RFileRead()) {
				// Excel files preview up to 256 columns and other files use the layout's limit.
				// The encoding is Shift_JIS, UTF-8 or null, depending on the layout flags.
				this.dataAry = new List<string>(fileread.FileRead(graph.FilePath, graph.SheetName, graph.FieldNameRow, true, graph.DataStartRow, (RFileRead.CheckExtension(graph.FilePath) == RFileRead.EnumFileTypes.Excel ? 256 : graph.FilePreviewMaxColumns), graph.GetMaxDataRow(graph.FilePreviewMaxRows), graph.IsHiddenDataPrint, (graph.IsTextEncodingSJIS ? Encoding.GetEncoding("shift_jis") : (graph.IsTextEncodingUTF8 ? Encoding.UTF8 : null))));
			// Kept for later ChangeLayout calls.
			this.separator = fileread.Separator;
			this.rFileColumnInput.SetDispData(this.dataAry, this.separator);
			}

			this.SetControlEnabled();

			// 数値カウンターのパラメーターを計算する
			this.rAutoInputBarcode.SetCalcNum();
		}

		public void UpdateObject(RObjBase obj)
		{
			RObjQR objExp = (RObjQR)obj;
			this.qrObject.Assign(objExp);
			objExp.QRType = (EnumQROption)(this.cmbQRType.SelectedIndex);
			if ((this.rdoTextData.Checked)) {
				objExp.UseData = RObjBase.EnumUseData.DirectData;
			} else if ((this.rdoAutoCount.Checked)) {
				objExp.UseData = RObjBase.EnumUseData.SequentialData;
			} else {
				objExp.UseData = RObjBase.EnumUseData.InsertData;
			}
			objExp.Data = this.rBarcodeInput.Data1;
			objExp.Columns = this.rFileColumnInput.Column;
			objExp.AutoNumberHeader = this.rAutoInputBarcode.HeadStr;
			objExp.AutoNumberStart = this.rAutoInputBarcode.StartNum;
			objExp.AutoNumberFormat = this.rAutoInputBarcode.Format;
			objExp.AutoNumberInc = this.rAutoInputBarcode.IncNum;
			objExp.AutoNumberAdd = this.rAutoInputBarcode.AddNum;
			objExp.AutoNumberCopy = this.rAutoInputBarcode.CopyNum;
			objExp.IsFullData = this.rFileColumnInput.IsFullData;
			objExp.AI = this.rFileColumnInput.AI;
			objExp.QRSeparator = (RObjQR.EnumQRSeparator)(this.rFileColumnInput.Separator);
			objExp.ColumnCheck = this.rFileColumnInput.ColumnCheck;
			objExp.Columns = this.rFileColumnInput.Column;

			if ((objExp.QRType == EnumQROption.GS1QR_TEXT)) {
				// Cloned so the object keeps a font that stays valid after this form disposes
				// newFont.
				objExp.PrintFont = (Font)this.newFont.Clone();
				objExp.ForeColor = this.pnlForeColorFont.BackColor;
				objExp.Rotate = (RObjText.EnumRotation)(this.cmbRotateFont.SelectedIndex + 1);
				objExp.ExpRateH = (int)(this.txtExpRateH.DataValue);
				objExp.ExpRateV = (int)(this.txtExpRateV.DataValue);
				if ((this.rdoOptionCut.Checked)) {
					objExp.TextChangeLine = RObjText.EnumTextLine.None;
				} else if ((this.rdoOptionAuto.Checked)) {
					objExp.TextChangeLine = RObjText.EnumTextLine.Auto;
				} else if ((this.rdoOptionEqual.Checked)) {
					objExp.TextChangeLine = RObjText.EnumTextLine.Equal;
				} else {
					// ScaleDown is the fallback when none of the other wrapping radios is checked.
					objExp.TextChangeLine = RObjText.EnumTextLine.ScaleDown;
				}
			} else {
				objExp.ForeColor = this.pnlForeColor.BackColor;
				objExp.Rotate = (RObjText.EnumRotation)(this.cmbRotate.SelectedIndex + 1);
			}
			objExp.TextAlign = this.rSelectAlignButtons.GetActiveAlign();

			objExp.IsLocked = this.chkLock.Checked;
		}
	}
}
