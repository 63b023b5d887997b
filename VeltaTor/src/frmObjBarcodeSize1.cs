/*
 * Edits one barcode object's size settings and the printed text beneath it. SetObject loads the
 * object's RObjBarcodeSize, flat flag and font into the controls; the event handlers then keep the
 * three sizing modes' groups enabled or disabled and snap millimetre entries to the printer's dot
 * grid; UpdateObject writes every control back into the object. SetObject must run before the
 * dialog is used, because it supplies the DPI, barcode type and font that every handler reads.
 * Rounding happens in Leave handlers, so a value is only snapped once focus moves off its box.
 */
using DalraNor.SakuraBar.GraphPaper;
using static DalraNor.SakuraBar.REnum;
using CustomClass;

namespace VeltaTor
{
    /// <summary>
    /// 詳細設定 - サイズ
    /// </summary>
    public partial class frmObjBarcodeSize1 : Form
    {
        /// <summary>
        /// Font for the text under the bars. It is set from the object in SetObject, replaced by a
        /// new Font in SetFont rather than changed in place, and handed back in UpdateObject.
        /// </summary>
        private Font newFont;
        /// <summary>
        /// Printer resolution from SetObject. Width is used for horizontal values (module width,
        /// quiet zone, correction dots) and Height for vertical ones (bar height).
        /// </summary>
        private RResolution.SizeDecimal printerRealDPI;
        /// <summary>
        /// Barcode type from SetObject. It picks the width multiplier in txtModule_TextChanged and
        /// the JAN13ADDON restrictions in SetControlEnabled.
        /// </summary>
        private EnumBarcodes barcode;
        /// <summary>
        /// True only while SetObject fills the font controls, so SetFont ignores the change events
        /// those assignments raise.
        /// </summary>
        private bool isStopEvent;

        /// <summary>
        /// Initializes a new instance of the <see cref="frmObjBarcodeSize1"/> class.
        /// </summary>
        public frmObjBarcodeSize1()
        {
            InitializeComponent();
        } // frmObjBarcodeSize1()

        /// <summary>
        /// Handles the CheckedChanged event of the rdoBarcodeEasy control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void rdoBarcodeEasy_CheckedChanged(object sender, EventArgs e)
        {
            // All three mode radio buttons share this handler, so a switch runs it twice (once for
            // the button unchecked, once for the one checked). Both runs give the same end state.
            SetControlEnabled();
            // Any mode switch reloads txtModule and txtHeight from the current preset, so detail
            // values typed earlier are replaced.
            UpdateSize();
        } // rdoBarcodeEasy_CheckedChanged()

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cmbSize control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmbSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateSize();
        } // cmbSize_SelectedIndexChanged()

        /// <summary>
        /// Handles the TextChanged event of the txtModule control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txtModule_TextChanged(object sender, EventArgs e)
        {
            using (Bitmap myBitmap = new(1, 1))
                using (Graphics myGraph = Graphics.FromImage(myBitmap))
            {
                // Stays 0 for barcode types with no case below, so the estimated width label then
                // shows 0.
                decimal myCalcWidth = 0;
                switch (barcode)
                {
                    case EnumBarcodes.UPC_A:
                    case EnumBarcodes.JAN13:
                        // テスト用を作り、幅/バーコード
                        // そこから逆算
                        myCalcWidth = RResolution.Pix2MmAtDpi(RResolution.Mm2PixAtDpi(this.txtModule.DataValue, this.printerRealDPI.Width), this.printerRealDPI.Width) * (decimal)95.0;
                        break;

                    case EnumBarcodes.JAN13ADDON:
                        // テスト用を作り、幅/バーコード
                        // そこから逆算
                        myCalcWidth = RResolution.Pix2MmAtDpi(RResolution.Mm2PixAtDpi(this.txtModule.DataValue, this.printerRealDPI.Width), this.printerRealDPI.Width) * (decimal)149.0;
                        break;

                    case EnumBarcodes.JAN8:
                        // テスト用を作り、幅/バーコード
                        // そこから逆算
                        myCalcWidth = RResolution.Pix2MmAtDpi(RResolution.Mm2PixAtDpi(this.txtModule.DataValue, this.printerRealDPI.Width), this.printerRealDPI.Width) * (decimal)67.0;
                        break;

                    case EnumBarcodes.UPC_E:
                        // テスト用を作り、幅/バーコード
                        // そこから逆算
                        myCalcWidth = RResolution.Pix2MmAtDpi(RResolution.Mm2PixAtDpi(this.txtModule.DataValue, this.printerRealDPI.Width), this.printerRealDPI.Width) * (decimal)51.0;
                        break;
                }

                this.lblBarcodeWidth.DataValue = myCalcWidth;
            }
        } // txtModule_TextChanged()

        /// <summary>
        /// Handles the Leave event of the txtModule control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txtModule_Leave(object sender, EventArgs e)
        {
            // Pix値から再計算
            this.txtModule.DataValue =
                RResolution.ReCalcMMAtDpi(this.txtModule.DataValue, this.printerRealDPI.Width);
        }

        /// <summary>
        /// Handles the Leave event of the txtHeight control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txtHeight_Leave(object sender, EventArgs e)
        {
            // Pix値から再計算
            this.txtHeight.DataValue =
                RResolution.ReCalcMMAtDpi(this.txtHeight.DataValue, this.printerRealDPI.Height);
        }

        /// <summary>
        /// Handles the TextChanged event of the txtCorrect control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txtCorrect_TextChanged(object sender, EventArgs e)
        {
            // The correction is entered in whole printer dots. The cast drops any fraction before
            // converting at the horizontal DPI, and the result is shown in mm to three decimals.
            this.lblCorrect.Text = $"( {RResolution.Pix2MmAtDpi((int)this.txtCorrect.DataValue, this.printerRealDPI.Width):0.000}mm )";
        } // txtCorrect_TextChanged()

        /// <summary>
        /// Handles the Leave event of the txtQuietZone control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txtQuietZone_Leave(object sender, EventArgs e)
        {
            // 値から再計算
            this.txtQuietZone.DataValue =
                RResolution.ReCalcMMAtDpi(this.txtQuietZone.DataValue, this.printerRealDPI.Width);
        } // txtQuietZone_Leave()

        /// <summary>
        /// Handles the CheckedChanged event of the chkFlatBarcode control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void chkFlatBarcode_CheckedChanged(object sender, EventArgs e)
        {
            // Re-evaluates whether the under-string group can be edited, since that depends on
            // this box.
            this.SetControlEnabled();
        } // chkFlatBarcode_CheckedChanged()

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cmbFont control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmbFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetFont();
        } // cmbFont_SelectedIndexChanged()

        /// <summary>
        /// Handles the Leave event of the cmbFontSize control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmbFontSize_Leave(object sender, EventArgs e)
        {
            this.SetFont();
        } // cmbFontSize_Leave()

        /// <summary>
        /// Handles the Click event of the btnOk control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // When Enter fires OK as the AcceptButton, focus stays in the box being edited. Moving
            // focus here raises that box's Leave handler, so its rounding or the font rebuild runs
            // before the dialog closes.
            this.btnOk.Focus();
        } // btnOk_Click()

        /// <summary>
        /// コントロールの表示をセットする。
        /// </summary>
        private void SetControlEnabled()
        {
            // False only for JAN13ADDON. That type keeps just the detail mode, loses the flat
            // option and has the under-string group hidden.
            bool myCan2DBarcode = (this.barcode != EnumBarcodes.JAN13ADDON);
            this.rdoBarcodeEasy.Enabled = myCan2DBarcode; // 【I-017】
            this.grpBarcodeEasy.Enabled = this.rdoBarcodeEasy.Checked;
            this.grpBarcodeDetails.Enabled = this.rdoBarcodeDetails.Checked;
            this.rdoBarcodeWhole.Enabled = myCan2DBarcode; // 【I-017】
            this.grpBarcodeWhole.Enabled = this.rdoBarcodeWhole.Checked;
            // Thickness correction does not apply in overall-width mode.
            this.grpBarcodeCorrect.Enabled = (!this.rdoBarcodeWhole.Checked);
            if (this.rdoBarcodeWhole.Checked)
            {
                // 全体幅設定
                this.chkFlatBarcode.Enabled = false;
                // Inside this branch the right side is always true, so overall-width mode forces
                // flat bars and locks the box. The CheckedChanged this raises re-enters this
                // method once; the second pass assigns the same value, so no further event
                // follows.
                this.chkFlatBarcode.Checked = this.rdoBarcodeWhole.Checked;
            }
            else
                this.chkFlatBarcode.Enabled = myCan2DBarcode; // 【I-017】

            this.grpUnderString.Visible = myCan2DBarcode; // 【I-017】
            // Text settings are editable only when flat bars are on. Because this runs after the
            // branch above, it sees the forced value in overall-width mode.
            this.grpUnderString.Enabled = this.chkFlatBarcode.Checked;
        } // SetControlEnabled()

        /// <summary>
        /// サイズ計算
        /// </summary>
        private void UpdateSize()
        {
            // Looks up the preset module width and height for the barcode type and the selected
            // preset index, then snaps them to the printer's horizontal and vertical resolution
            // respectively.
            this.txtModule.DataValue =
                RResolution.ReCalcMMAtDpi(RObjBarcode.GetModuleWidth(this.barcode, this.cmbSize.SelectedIndex), this.printerRealDPI.Width);
            this.txtHeight.DataValue = RResolution.ReCalcMMAtDpi(RObjBarcode.GetBarcodeHeight(this.barcode, this.cmbSize.SelectedIndex), this.printerRealDPI.Height);
        } // UpdateSize()

        /// <summary>
        /// フォント情報の変更
        /// </summary>
        private void SetFont()
        {
            // SetObject sets the font name and size one after the other. Rebuilding between those
            // steps would combine the new name with the old size.
            if (this.isStopEvent)
                return;
            // The size is truncated to a whole number before use, for example 10.5 becomes 10. The
            // style is copied from the current newFont, so newFont must already hold a font.
            this.newFont = new Font(this.cmbFont.Text, (float)(int)this.cmbFontSize.DataValue, this.newFont.Style);
        } // SetFont()

        /// <summary>
        /// オブジェクト情報セット
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="dpi"></param>
        public void SetObject(RObjBarcode obj, RResolution.SizeDecimal dpi)
        {
            // The radio assignments below raise CheckedChanged, which calls SetControlEnabled and
            // UpdateSize. That is why the DPI and barcode type are stored first.
            RObjBarcodeSize mySize = obj.GetBarcodeSize();
            this.printerRealDPI = dpi;
            this.barcode = obj.GetBarcodeType;
            this.rdoBarcodeEasy.Checked = (mySize.SettingKind == RObjBarcodeSize.EnumSettingKind.Easy);
            this.rdoBarcodeDetails.Checked = (mySize.SettingKind == RObjBarcodeSize.EnumSettingKind.Details);
            this.rdoBarcodeWhole.Checked = (mySize.SettingKind == RObjBarcodeSize.EnumSettingKind.WholeSize);

            // A change of index here runs UpdateSize, which fills txtModule and txtHeight with
            // preset values. The stored values are written after this so they win.
            this.cmbSize.SelectedIndex = mySize.EasySize;

            // mm表示に直す
            this.txtModule.DataValue = RResolution.ReCalcMMAtDpi(mySize.ModuleWidth, this.printerRealDPI.Width);
            this.txtHeight.DataValue = RResolution.ReCalcMMAtDpi(mySize.BacodeHeight, this.printerRealDPI.Height);
            this.txtWidthWhole.DataValue = mySize.WholeSize;
            // Both height boxes show the same stored BacodeHeight. This one is not snapped, and
            // UpdateObject reads from one box or the other depending on the mode.
            this.txtHeightWhole.DataValue = mySize.BacodeHeight;

            // A signed correction is split into its magnitude and a direction index. For example,
            // -3 gives 3 with index 1 ("narrower"), and 0 or a positive value gives index 0;
            // UpdateObject rebuilds the sign from these.
            this.txtCorrect.DataValue = Math.Abs(mySize.Correct);
            this.cmbCorrect.SelectedIndex = Convert.ToInt32(mySize.Correct < 0);

            // mm表示に直す
            this.txtQuietZone.DataValue = RResolution.ReCalcMMAtDpi(mySize.QuietZone, this.printerRealDPI.Width);

            this.chkFlatBarcode.Checked = obj.IsFlatBarcode;
            this.newFont = obj.UnderStringFont;
            this.isStopEvent = true;
            // IndexOf returns the first matching entry, or -1 when the font name is not in the
            // list, which leaves nothing selected.
            this.cmbFont.SelectedIndex = this.cmbFont.Items.IndexOf(this.newFont.Name);
            this.cmbFontSize.DataValue = (decimal)this.newFont.Size;
            this.isStopEvent = false;
            this.cmbAlign.SelectedIndex =
                obj.UnderStringAlign;
            this.txtStrPosY.DataValue =
                obj.UnderStringPosY;

            // Runs last so that enable and visibility states reflect all the values loaded above.
            this.SetControlEnabled();
        } // SetObject()

        /// <summary>
        /// オブジェクト情報更新
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateObject(RObjBarcode obj)
        {
            RObjBarcodeSize mySize = obj.GetBarcodeSize();
            // If neither Easy nor Detail is checked, Whole is assumed.
            if (this.rdoBarcodeEasy.Checked)
                mySize.SettingKind = RObjBarcodeSize.EnumSettingKind.Easy;
            else if (this.rdoBarcodeDetails.Checked)
                mySize.SettingKind = RObjBarcodeSize.EnumSettingKind.Details;
            else
                mySize.SettingKind = RObjBarcodeSize.EnumSettingKind.WholeSize;
            // Every field is saved whatever the mode, so values for the other modes survive for a
            // later switch.
            mySize.EasySize = this.cmbSize.SelectedIndex;
            mySize.ModuleWidth = this.txtModule.DataValue;
            // Overall-width mode takes its height from its own box; the other modes use the detail
            // height box.
            if (this.rdoBarcodeWhole.Checked)
                mySize.BacodeHeight = this.txtHeightWhole.DataValue;
            else
                mySize.BacodeHeight = this.txtHeight.DataValue;
            mySize.WholeSize = this.txtWidthWhole.DataValue;
            // Index 0 keeps the dot count positive; any other index stores it negated.
            if (this.cmbCorrect.SelectedIndex == 0)
                mySize.Correct = (int)this.txtCorrect.DataValue;
            else
                mySize.Correct = (int)this.txtCorrect.DataValue * -1;
            mySize.QuietZone = this.txtQuietZone.DataValue;

            // Stores the Font instance built by SetFont, or the object's own font if it was never
            // rebuilt.
            obj.UnderStringFont = this.newFont;
            obj.IsFlatBarcode = this.chkFlatBarcode.Checked;
            obj.UnderStringAlign = this.cmbAlign.SelectedIndex;
            obj.UnderStringPosY = this.txtStrPosY.DataValue;
        } // UpdateObject()
    } // class frmObjBarcodeSize1
} // namespace VeltaTor
