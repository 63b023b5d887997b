/*
 * Loads a barcode object's size settings into the dialog's controls, lets the user edit them in
 * one of three modes (preset, detailed bars or total width), and copies them back. SetObject must
 * run before the dialog is shown, because it stores the printer DPI and barcode type that every
 * later preset lookup and ReCalcMMAtDpi conversion uses. The three radio buttons share one
 * handler, which enables the matching group and reloads the preset values. Length fields are
 * passed through RResolution.ReCalcMMAtDpi when they lose focus. UpdateObject writes everything
 * back, including the readable-text font held in newFont.
 */
using CustomClass;
using CustomComponent;
using DalraNor.SakuraBar.GraphPaper;
using static DalraNor.SakuraBar.REnum;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

#nullable disable
namespace VeltaTor
{
  /// <summary>
  /// Keeps no reference to the barcode object between calls: values live in the controls and three
  /// private fields, so SetObject and UpdateObject may be given different RObjBarcode instances,
  /// and nothing is written back unless UpdateObject is called.
  /// </summary>
  public class frmObjBarcodeSize3 : Form
  {
    /// <summary>
    /// Font for the readable text, set in SetObject and rebuilt by SetFont, which reuses its Style,
    /// so it must be non-null before SetFont runs.
    /// </summary>
    private Font newFont;
    /// <summary>
    /// Width converts the horizontal lengths (module, gap, quiet zone and the correction label),
    /// and Height converts only the detailed bar height.
    /// </summary>
    private RResolution.SizeDecimal printerRealDPI;
    /// <summary>
    /// Key for the preset tables read by UpdateSize; assigned only in SetObject.
    /// </summary>
    private EnumBarcodes barcode;
    /// <summary>
    /// While true, SetFont does nothing, so SetObject can fill the font name and size controls
    /// without rebuilding newFont from a half-loaded pair.
    /// </summary>
    private bool isStopEvent;
    /// <summary>
    /// InitializeComponent never assigns this, so it stays null and Dispose only calls the base
    /// class.
    /// </summary>
    private IContainer components = null;
    private RGradientButton btnCancel;
    private RGradientButton btnOk;
    private GroupBox grpBarcode;
    private GroupBox grpBarcodeEasy;
    private GroupBox grpBarcodeDetails;
    private Label label9;
    private RNumTextBox txtGap;
    private Label label8;
    private RNumTextBox txtNW;
    private Label label6;
    private Label label4;
    private Label label3;
    private Label label2;
    private Label label1;
    private Label label13;
    private RadioButton rdoBarcodeDetails;
    private RadioButton rdoBarcodeEasy;
    private Label label10;
    private Label label14;
    private Label label15;
    private GroupBox grpUnderString;
    private Label label17;
    private RNumTextBox txtStrPosY;
    private Label label18;
    private RFontComboBox cmbFont;
    private Label label11;
    private ComboBox cmbAlign;
    private Label label12;
    private Label label19;
    private RNumComboBox cmbFontSize;
    private GroupBox grpBarcodeCorrect;
    private Label lblCorrect;
    private ComboBox cmbCorrect;
    private Label label5;
    private RNumTextBox txtCorrect;
    private Label label7;
    private ComboBox cmbSize;
    private RNumTextBox txtHeight;
    private RNumTextBox txtModule;
    private GroupBox grpBarcodeQuietZone;
    private Label label20;
    private RNumTextBox txtQuietZone;
    private Label label21;
    private RadioButton rdoBarcodeWhole;
    private GroupBox grpBarcodeWhole;
    private Label label23;
    private Label label24;
    private RNumTextBox txtHeightWhole;
    private Label label25;
    private RNumTextBox txtWidthWhole;
    private Label label26;
    private Label label16;
    private RNumTextBox txtNWWhole;
    private Label label22;
    private Panel panel1;

    /// <summary>
    /// The designer checks rdoBarcodeEasy before attaching its CheckedChanged handler, so no
    /// UpdateSize runs here while barcode and printerRealDPI still hold their defaults.
    /// </summary>
    public frmObjBarcodeSize3() => this.InitializeComponent();

    /// <summary>
    /// Shared by all three radio buttons, so it fires for both the button being unchecked and the
    /// one being checked. Each switch overwrites module, height and gap with the preset for the
    /// current size index.
    /// </summary>
    private void rdoBarcodeEasy_CheckedChanged(object sender, EventArgs e)
    {
      // Enabling runs before the preset reload, and UpdateSize runs in every mode, including
      // whole-width, so the detailed module, height and gap are reset even while their group is
      // disabled.
      this.SetControlEnabled();
      this.UpdateSize();
    }

    /// <summary>
    /// Raised by SetObject's SelectedIndex assignment as well as by the user, and only when the
    /// index actually changes.
    /// </summary>
    private void cmbSize_SelectedIndexChanged(object sender, EventArgs e) => this.UpdateSize();

    private void txtModule_Leave(object sender, EventArgs e)
    {
      // Module width is converted at the horizontal DPI, then becomes the gap's minimum, so the
      // gap cannot be entered narrower than the module.
      this.txtModule.DataValue = RResolution.ReCalcMMAtDpi(this.txtModule.DataValue, this.printerRealDPI.Width);
      this.txtGap.MinValue = this.txtModule.DataValue;
    }

    private void txtHeight_Leave(object sender, EventArgs e)
    {
      // Bar height is the only field converted at the vertical DPI.
      this.txtHeight.DataValue = RResolution.ReCalcMMAtDpi(this.txtHeight.DataValue, this.printerRealDPI.Height);
    }

    private void txtGap_Leave(object sender, EventArgs e)
    {
      // Gap is converted at the horizontal DPI; its lower bound is set separately, from
      // txtModule_Leave.
      this.txtGap.DataValue = RResolution.ReCalcMMAtDpi(this.txtGap.DataValue, this.printerRealDPI.Width);
    }

    private void txtCorrect_TextChanged(object sender, EventArgs e)
    {
      // Correction is entered in dots and echoed here in millimetres at the horizontal DPI. The
      // cast drops any fraction.
      this.lblCorrect.Text = "( " + RResolution.Pix2MmAtDpi((int) this.txtCorrect.DataValue, this.printerRealDPI.Width).ToString("0.000") + "mm )";
    }

    private void txtQuietZone_Leave(object sender, EventArgs e)
    {
      this.txtQuietZone.DataValue = RResolution.ReCalcMMAtDpi(this.txtQuietZone.DataValue, this.printerRealDPI.Width);
    }

    private void cmbFont_SelectedIndexChanged(object sender, EventArgs e) => this.SetFont();

    /// <summary>
    /// Size text takes effect only when focus leaves the box, while a font name applies as soon as
    /// it is selected.
    /// </summary>
    private void cmbFontSize_Leave(object sender, EventArgs e) => this.SetFont();

    /// <summary>
    /// Moving focus to OK makes a text box's Leave handler run first when OK is triggered with the
    /// Enter key through AcceptButton. The DialogResult then closes the form.
    /// </summary>
    private void btnOk_Click(object sender, EventArgs e) => this.btnOk.Focus();

    /// <summary>
    /// Called from the shared radio handler and once at the end of SetObject. When one radio is
    /// checked, exactly one of the three mode groups is enabled.
    /// </summary>
    private void SetControlEnabled()
    {
      this.grpBarcodeEasy.Enabled = this.rdoBarcodeEasy.Checked;
      this.grpBarcodeDetails.Enabled = this.rdoBarcodeDetails.Checked;
      this.grpBarcodeWhole.Enabled = this.rdoBarcodeWhole.Checked;
      // Dot correction is available in the preset and detailed modes only.
      this.grpBarcodeCorrect.Enabled = !this.rdoBarcodeWhole.Checked;
    }

    /// <summary>
    /// Looks up the preset module width and height for this barcode type and size index, and
    /// converts them at the width and height DPI. The gap is reset to equal the module width.
    /// </summary>
    private void UpdateSize()
    {
      this.txtModule.DataValue = RResolution.ReCalcMMAtDpi(RObjBarcode.GetModuleWidth(this.barcode, this.cmbSize.SelectedIndex), this.printerRealDPI.Width);
      this.txtHeight.DataValue = RResolution.ReCalcMMAtDpi(RObjBarcode.GetBarcodeHeight(this.barcode, this.cmbSize.SelectedIndex), this.printerRealDPI.Height);
      // Copies the already converted module value, so gap and module are equal after every preset
      // reload.
      this.txtGap.DataValue = this.txtModule.DataValue;
    }

    /// <summary>
    /// Builds a new Font instead of editing newFont, because a Font's name and size cannot be
    /// changed after it is created.
    /// </summary>
    private void SetFont()
    {
      if (this.isStopEvent)
        return;
      // Size is truncated to a whole number, so 10.5 becomes 10. The style is carried over from
      // the previous font.
      this.newFont = new Font(this.cmbFont.Text, (float) (int) this.cmbFontSize.DataValue, this.newFont.Style);
    }

    public void SetObject(RObjBarcode obj, RResolution.SizeDecimal dpi)
    {
      RObjBarcodeSize barcodeSize = obj.GetBarcodeSize();
      // Both fields are assigned before the radio and size assignments below, because those raise
      // handlers that call UpdateSize, which needs the DPI and the barcode type.
      this.printerRealDPI = dpi;
      this.barcode = obj.GetBarcodeType;
      // Setting Checked fires the radio handler, and its UpdateSize runs with the old size index.
      // The assignments below overwrite those preset values with the stored ones, so they must
      // stay after these lines.
      this.rdoBarcodeEasy.Checked = barcodeSize.SettingKind == RObjBarcodeSize.EnumSettingKind.Easy;
      this.rdoBarcodeDetails.Checked = barcodeSize.SettingKind == RObjBarcodeSize.EnumSettingKind.Details;
      this.rdoBarcodeWhole.Checked = barcodeSize.SettingKind == RObjBarcodeSize.EnumSettingKind.WholeSize;
      // Changing the index raises cmbSize_SelectedIndexChanged, so UpdateSize fills module, height
      // and gap from the new preset; the next assignments then replace them with the stored
      // values.
      this.cmbSize.SelectedIndex = barcodeSize.EasySize;
      this.txtModule.DataValue = RResolution.ReCalcMMAtDpi(barcodeSize.ModuleWidth, this.printerRealDPI.Width);
      this.txtHeight.DataValue = RResolution.ReCalcMMAtDpi(barcodeSize.BacodeHeight, this.printerRealDPI.Height);
      // NW is a ratio and is loaded without DPI conversion.
      this.txtNW.DataValue = barcodeSize.NW;
      this.txtGap.DataValue = RResolution.ReCalcMMAtDpi(barcodeSize.Gap, this.printerRealDPI.Width);
      // Whole width, like the whole-width height, is loaded without DPI conversion.
      this.txtWidthWhole.DataValue = barcodeSize.WholeSize;
      // BacodeHeight and NW feed both the detailed and the whole-width fields. The whole-width
      // height is not converted by DPI.
      this.txtHeightWhole.DataValue = barcodeSize.BacodeHeight;
      this.txtNWWhole.DataValue = barcodeSize.NW;
      // The stored signed dot count is split into magnitude and direction. For example, Correct -4
      // gives 4 in the text box and index Convert.ToInt32(true) = 1.
      this.txtCorrect.DataValue = (decimal) Math.Abs(barcodeSize.Correct);
      this.cmbCorrect.SelectedIndex = Convert.ToInt32(barcodeSize.Correct < 0);
      this.txtQuietZone.DataValue = RResolution.ReCalcMMAtDpi(barcodeSize.QuietZone, this.printerRealDPI.Width);
      // newFont starts as the object's current font, so its style carries over into every later
      // SetFont rebuild.
      this.newFont = obj.UnderStringFont;
      this.isStopEvent = true;
      // IndexOf returns the first match, or -1 when the name is not listed, which leaves no font
      // selected.
      this.cmbFont.SelectedIndex = this.cmbFont.Items.IndexOf(this.newFont.Name);
      this.cmbFontSize.DataValue = (decimal) this.newFont.Size;
      // From here newFont still has the stored font's exact size, including any fraction, until
      // the user changes the font or leaves the size box.
      this.isStopEvent = false;
      // The stored alignment is used directly as an index into cmbAlign's four items.
      this.cmbAlign.SelectedIndex = obj.UnderStringAlign;
      this.txtStrPosY.DataValue = obj.UnderStringPosY;
      // Needed explicitly because, on a freshly built form with a stored kind of Easy,
      // rdoBarcodeEasy is already checked, so none of the Checked assignments above changes state
      // and no CheckedChanged handler runs.
      this.SetControlEnabled();
    }

    /// <summary>
    /// Copies control values as they stand. Lengths were already converted on Leave, in SetObject
    /// or in UpdateSize, so no DPI conversion happens here.
    /// </summary>
    public void UpdateObject(RObjBarcode obj)
    {
      RObjBarcodeSize barcodeSize = obj.GetBarcodeSize();
      // If no radio button is checked, the mode falls back to whole-width.
      if (this.rdoBarcodeEasy.Checked)
        barcodeSize.SettingKind = RObjBarcodeSize.EnumSettingKind.Easy;
      else if (this.rdoBarcodeDetails.Checked)
        barcodeSize.SettingKind = RObjBarcodeSize.EnumSettingKind.Details;
      else
        barcodeSize.SettingKind = RObjBarcodeSize.EnumSettingKind.WholeSize;
      // The preset index is kept even in the other modes, so SetObject can reselect it later.
      barcodeSize.EasySize = this.cmbSize.SelectedIndex;
      barcodeSize.ModuleWidth = this.txtModule.DataValue;
      barcodeSize.WholeSize = this.txtWidthWhole.DataValue;
      // Height and NW come from the active mode's group. Module, gap, whole width and size index
      // are written in every mode.
      if (this.rdoBarcodeWhole.Checked)
      {
        // Whole-width mode takes height and NW from its own fields, which are never DPI-converted.
        barcodeSize.BacodeHeight = this.txtHeightWhole.DataValue;
        barcodeSize.NW = this.txtNWWhole.DataValue;
      }
      else
      {
        barcodeSize.BacodeHeight = this.txtHeight.DataValue;
        barcodeSize.NW = this.txtNW.DataValue;
      }
      barcodeSize.Gap = this.txtGap.DataValue;
      // Index 0 keeps the count positive and index 1 negates it. For example, 4 dots with index 1
      // is stored as -4.
      if (this.cmbCorrect.SelectedIndex == 0)
        barcodeSize.Correct = (int) this.txtCorrect.DataValue;
      else
        barcodeSize.Correct = (int) this.txtCorrect.DataValue * -1;
      barcodeSize.QuietZone = this.txtQuietZone.DataValue;
      // Reflects a changed font only if SetFont ran; with no font or size change, it is the font
      // read in SetObject.
      obj.UnderStringFont = this.newFont;
      obj.UnderStringAlign = this.cmbAlign.SelectedIndex;
      // Written as typed; no DPI conversion applies to the text offset.
      obj.UnderStringPosY = this.txtStrPosY.DataValue;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Field limits are set here: NW 2 to 3, correction 0 to 99 dots, and font size 1 to 300.
    /// </summary>
    private void InitializeComponent()
    {
      this.btnCancel = new RGradientButton();
      this.btnOk = new RGradientButton();
      this.grpBarcode = new GroupBox();
      this.rdoBarcodeWhole = new RadioButton();
      this.grpBarcodeWhole = new GroupBox();
      this.label16 = new Label();
      this.txtNWWhole = new RNumTextBox();
      this.label22 = new Label();
      this.label23 = new Label();
      this.label24 = new Label();
      this.txtHeightWhole = new RNumTextBox();
      this.label25 = new Label();
      this.txtWidthWhole = new RNumTextBox();
      this.label26 = new Label();
      this.grpBarcodeQuietZone = new GroupBox();
      this.label20 = new Label();
      this.txtQuietZone = new RNumTextBox();
      this.label21 = new Label();
      this.grpBarcodeCorrect = new GroupBox();
      this.lblCorrect = new Label();
      this.cmbCorrect = new ComboBox();
      this.label5 = new Label();
      this.txtCorrect = new RNumTextBox();
      this.label7 = new Label();
      this.rdoBarcodeEasy = new RadioButton();
      this.rdoBarcodeDetails = new RadioButton();
      this.grpBarcodeEasy = new GroupBox();
      this.cmbSize = new ComboBox();
      this.label10 = new Label();
      this.grpBarcodeDetails = new GroupBox();
      this.txtHeight = new RNumTextBox();
      this.txtModule = new RNumTextBox();
      this.label15 = new Label();
      this.label14 = new Label();
      this.label9 = new Label();
      this.txtGap = new RNumTextBox();
      this.label8 = new Label();
      this.txtNW = new RNumTextBox();
      this.label6 = new Label();
      this.label4 = new Label();
      this.label3 = new Label();
      this.label2 = new Label();
      this.label1 = new Label();
      this.label13 = new Label();
      this.grpUnderString = new GroupBox();
      this.label17 = new Label();
      this.txtStrPosY = new RNumTextBox();
      this.label18 = new Label();
      this.cmbFont = new RFontComboBox();
      this.label11 = new Label();
      this.cmbAlign = new ComboBox();
      this.label12 = new Label();
      this.label19 = new Label();
      this.cmbFontSize = new RNumComboBox();
      this.panel1 = new Panel();
      this.grpBarcode.SuspendLayout();
      this.grpBarcodeWhole.SuspendLayout();
      this.grpBarcodeQuietZone.SuspendLayout();
      this.grpBarcodeCorrect.SuspendLayout();
      this.grpBarcodeEasy.SuspendLayout();
      this.grpBarcodeDetails.SuspendLayout();
      this.grpUnderString.SuspendLayout();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.btnCancel.Cursor = Cursors.Hand;
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.EndColor = Color.LightCyan;
      this.btnCancel.GradientMode = LinearGradientMode.ForwardDiagonal;
      this.btnCancel.Location = new Point(402, 592);
      this.btnCancel.Margin = new Padding(4);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new Size(88, 25);
      this.btnCancel.StartColor = Color.LightCyan;
      this.btnCancel.TabIndex = 4;
      this.btnCancel.Text = "キャンセル";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.btnOk.Cursor = Cursors.Hand;
      this.btnOk.DialogResult = DialogResult.OK;
      this.btnOk.EndColor = Color.LightCyan;
      this.btnOk.GradientMode = LinearGradientMode.ForwardDiagonal;
      this.btnOk.Location = new Point(308, 592);
      this.btnOk.Margin = new Padding(4);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new Size(88, 25);
      this.btnOk.StartColor = Color.LightCyan;
      this.btnOk.TabIndex = 3;
      this.btnOk.Text = "OK";
      this.btnOk.UseVisualStyleBackColor = true;
      this.btnOk.Click += new EventHandler(this.btnOk_Click);
      this.grpBarcode.Controls.Add(this.rdoBarcodeWhole);
      this.grpBarcode.Controls.Add(this.grpBarcodeWhole);
      this.grpBarcode.Controls.Add(this.grpBarcodeQuietZone);
      this.grpBarcode.Controls.Add(this.grpBarcodeCorrect);
      this.grpBarcode.Controls.Add(this.rdoBarcodeEasy);
      this.grpBarcode.Controls.Add(this.rdoBarcodeDetails);
      this.grpBarcode.Controls.Add(this.grpBarcodeEasy);
      this.grpBarcode.Controls.Add(this.grpBarcodeDetails);
      this.grpBarcode.Dock = DockStyle.Top;
      this.grpBarcode.Location = new Point(0, 0);
      this.grpBarcode.Margin = new Padding(4);
      this.grpBarcode.Name = "grpBarcode";
      this.grpBarcode.Padding = new Padding(4);
      this.grpBarcode.Size = new Size(479, 470);
      this.grpBarcode.TabIndex = 0;
      this.grpBarcode.TabStop = false;
      this.grpBarcode.Text = "バーコード設定";
      this.rdoBarcodeWhole.AutoSize = true;
      this.rdoBarcodeWhole.ForeColor = Color.FromArgb(0, 84, 227);
      this.rdoBarcodeWhole.Location = new Point(14, 228);
      this.rdoBarcodeWhole.Margin = new Padding(4);
      this.rdoBarcodeWhole.Name = "rdoBarcodeWhole";
      this.rdoBarcodeWhole.Size = new Size(85, 19);
      this.rdoBarcodeWhole.TabIndex = 4;
      this.rdoBarcodeWhole.Text = "全体幅設定";
      this.rdoBarcodeWhole.UseVisualStyleBackColor = true;
      this.rdoBarcodeWhole.CheckedChanged += new EventHandler(this.rdoBarcodeEasy_CheckedChanged);
      this.grpBarcodeWhole.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.grpBarcodeWhole.Controls.Add(this.label16);
      this.grpBarcodeWhole.Controls.Add(this.txtNWWhole);
      this.grpBarcodeWhole.Controls.Add(this.label22);
      this.grpBarcodeWhole.Controls.Add(this.label23);
      this.grpBarcodeWhole.Controls.Add(this.label24);
      this.grpBarcodeWhole.Controls.Add(this.txtHeightWhole);
      this.grpBarcodeWhole.Controls.Add(this.label25);
      this.grpBarcodeWhole.Controls.Add(this.txtWidthWhole);
      this.grpBarcodeWhole.Controls.Add(this.label26);
      this.grpBarcodeWhole.Location = new Point(7, 230);
      this.grpBarcodeWhole.Margin = new Padding(4);
      this.grpBarcodeWhole.Name = "grpBarcodeWhole";
      this.grpBarcodeWhole.Padding = new Padding(4);
      this.grpBarcodeWhole.Size = new Size(465, 106);
      this.grpBarcodeWhole.TabIndex = 5;
      this.grpBarcodeWhole.TabStop = false;
      this.label16.AutoSize = true;
      this.label16.Font = new Font("MS UI Gothic", 8f);
      this.label16.Location = new Point(41, 81);
      this.label16.Margin = new Padding(4, 0, 4, 0);
      this.label16.Name = "label16";
      this.label16.Size = new Size(56, 11);
      this.label16.TabIndex = 8;
      this.label16.Text = "（2.0～3.0）";
      this.label16.TextAlign = ContentAlignment.TopRight;
      this.txtNWWhole.DataValue = new Decimal(new int[4]
      {
        250,
        0,
        0,
        131072
      });
      this.txtNWWhole.DataValueString = "2.50";
      this.txtNWWhole.DefaultValue = new Decimal(new int[4]
      {
        25,
        0,
        0,
        65536
      });
      this.txtNWWhole.ImeMode = ImeMode.Disable;
      this.txtNWWhole.Location = new Point(102, 54);
      this.txtNWWhole.Margin = new Padding(4);
      this.txtNWWhole.MaxLength = 4;
      this.txtNWWhole.MaxValue = new Decimal(new int[4]
      {
        3,
        0,
        0,
        0
      });
      this.txtNWWhole.MinValue = new Decimal(new int[4]
      {
        2,
        0,
        0,
        0
      });
      this.txtNWWhole.Name = "txtNWWhole";
      this.txtNWWhole.NumberFormat = "##0.00";
      this.txtNWWhole.Size = new Size(72, 23);
      this.txtNWWhole.TabIndex = 7;
      this.txtNWWhole.Text = "2.50";
      this.txtNWWhole.TextAlign = HorizontalAlignment.Right;
      this.label22.AutoSize = true;
      this.label22.Location = new Point(41, 58);
      this.label22.Margin = new Padding(4, 0, 4, 0);
      this.label22.Name = "label22";
      this.label22.Size = new Size(51, 15);
      this.label22.TabIndex = 6;
      this.label22.Text = "NW比率";
      this.label22.TextAlign = ContentAlignment.TopRight;
      this.label23.AutoSize = true;
      this.label23.Location = new Point(330, 26);
      this.label23.Margin = new Padding(4, 0, 4, 0);
      this.label23.Name = "label23";
      this.label23.Size = new Size(27, 15);
      this.label23.TabIndex = 5;
      this.label23.Text = "mm";
      this.label24.AutoSize = true;
      this.label24.Location = new Point(181, 26);
      this.label24.Margin = new Padding(4, 0, 4, 0);
      this.label24.Name = "label24";
      this.label24.Size = new Size(27, 15);
      this.label24.TabIndex = 2;
      this.label24.Text = "mm";
      this.txtHeightWhole.DataValue = new Decimal(new int[4]
      {
        100,
        0,
        0,
        65536
      });
      this.txtHeightWhole.DataValueString = "10.0";
      this.txtHeightWhole.DefaultValue = new Decimal(new int[4]
      {
        10,
        0,
        0,
        0
      });
      this.txtHeightWhole.ImeMode = ImeMode.Disable;
      this.txtHeightWhole.Location = new Point(251, 22);
      this.txtHeightWhole.Margin = new Padding(4);
      this.txtHeightWhole.MaxLength = 5;
      this.txtHeightWhole.MaxValue = new Decimal(new int[4]
      {
        9999,
        0,
        0,
        65536
      });
      this.txtHeightWhole.MinValue = new Decimal(new int[4]
      {
        0,
        0,
        0,
        65536
      });
      this.txtHeightWhole.Name = "txtHeightWhole";
      this.txtHeightWhole.NumberFormat = "#,##0.0";
      this.txtHeightWhole.Size = new Size(72, 23);
      this.txtHeightWhole.TabIndex = 4;
      this.txtHeightWhole.Text = "10.0";
      this.txtHeightWhole.TextAlign = HorizontalAlignment.Right;
      this.label25.AutoSize = true;
      this.label25.Location = new Point(215, 26);
      this.label25.Margin = new Padding(4, 0, 4, 0);
      this.label25.Name = "label25";
      this.label25.Size = new Size(27, 15);
      this.label25.TabIndex = 3;
      this.label25.Text = "高さ";
      this.label25.TextAlign = ContentAlignment.TopRight;
      this.txtWidthWhole.DataValue = new Decimal(new int[4]
      {
        9999,
        0,
        0,
        65536
      });
      this.txtWidthWhole.DataValueString = "999.9";
      this.txtWidthWhole.DefaultValue = new Decimal(new int[4]
      {
        2657,
        0,
        0,
        131072
      });
      this.txtWidthWhole.ImeMode = ImeMode.Disable;
      this.txtWidthWhole.Location = new Point(102, 22);
      this.txtWidthWhole.Margin = new Padding(4);
      this.txtWidthWhole.MaxLength = 5;
      this.txtWidthWhole.MaxValue = new Decimal(new int[4]
      {
        9999,
        0,
        0,
        65536
      });
      this.txtWidthWhole.MinValue = new Decimal(new int[4]
      {
        1,
        0,
        0,
        131072
      });
      this.txtWidthWhole.Name = "txtWidthWhole";
      this.txtWidthWhole.NumberFormat = "##0.0";
      this.txtWidthWhole.Size = new Size(72, 23);
      this.txtWidthWhole.TabIndex = 1;
      this.txtWidthWhole.Text = "999.9";
      this.txtWidthWhole.TextAlign = HorizontalAlignment.Right;
      this.label26.AutoSize = true;
      this.label26.Location = new Point(47, 26);
      this.label26.Margin = new Padding(4, 0, 4, 0);
      this.label26.Name = "label26";
      this.label26.Size = new Size(43, 15);
      this.label26.TabIndex = 0;
      this.label26.Text = "全体幅";
      this.label26.TextAlign = ContentAlignment.TopRight;
      this.grpBarcodeQuietZone.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.grpBarcodeQuietZone.Controls.Add(this.label20);
      this.grpBarcodeQuietZone.Controls.Add(this.txtQuietZone);
      this.grpBarcodeQuietZone.Controls.Add(this.label21);
      this.grpBarcodeQuietZone.Location = new Point(7, 406);
      this.grpBarcodeQuietZone.Margin = new Padding(4);
      this.grpBarcodeQuietZone.Name = "grpBarcodeQuietZone";
      this.grpBarcodeQuietZone.Padding = new Padding(4);
      this.grpBarcodeQuietZone.Size = new Size(465, 56);
      this.grpBarcodeQuietZone.TabIndex = 7;
      this.grpBarcodeQuietZone.TabStop = false;
      this.grpBarcodeQuietZone.Text = "クワイエットゾーン";
      this.label20.AutoSize = true;
      this.label20.Location = new Point(181, 26);
      this.label20.Margin = new Padding(4, 0, 4, 0);
      this.label20.Name = "label20";
      this.label20.Size = new Size(27, 15);
      this.label20.TabIndex = 2;
      this.label20.Text = "mm";
      this.txtQuietZone.DataValue = new Decimal(new int[4]
      {
        0,
        0,
        0,
        196608
      });
      this.txtQuietZone.DataValueString = "0.000";
      this.txtQuietZone.DefaultValue = new Decimal(new int[4]
      {
        0,
        0,
        0,
        65536
      });
      this.txtQuietZone.ImeMode = ImeMode.Disable;
      this.txtQuietZone.Location = new Point(102, 22);
      this.txtQuietZone.Margin = new Padding(4);
      this.txtQuietZone.MaxLength = 6;
      this.txtQuietZone.MaxValue = new Decimal(new int[4]
      {
        99999,
        0,
        0,
        196608
      });
      this.txtQuietZone.MinValue = new Decimal(new int[4]
      {
        0,
        0,
        0,
        65536
      });
      this.txtQuietZone.Name = "txtQuietZone";
      this.txtQuietZone.NumberFormat = "##0.000";
      this.txtQuietZone.Size = new Size(72, 23);
      this.txtQuietZone.TabIndex = 1;
      this.txtQuietZone.Text = "0.000";
      this.txtQuietZone.TextAlign = HorizontalAlignment.Right;
      this.txtQuietZone.Leave += new EventHandler(this.txtQuietZone_Leave);
      this.label21.AutoSize = true;
      this.label21.Location = new Point(61, 26);
      this.label21.Margin = new Padding(4, 0, 4, 0);
      this.label21.Name = "label21";
      this.label21.Size = new Size(31, 15);
      this.label21.TabIndex = 0;
      this.label21.Text = "左右";
      this.label21.TextAlign = ContentAlignment.TopRight;
      this.grpBarcodeCorrect.Controls.Add(this.lblCorrect);
      this.grpBarcodeCorrect.Controls.Add(this.cmbCorrect);
      this.grpBarcodeCorrect.Controls.Add(this.label5);
      this.grpBarcodeCorrect.Controls.Add(this.txtCorrect);
      this.grpBarcodeCorrect.Controls.Add(this.label7);
      this.grpBarcodeCorrect.Location = new Point(7, 344);
      this.grpBarcodeCorrect.Margin = new Padding(4);
      this.grpBarcodeCorrect.Name = "grpBarcodeCorrect";
      this.grpBarcodeCorrect.Padding = new Padding(4);
      this.grpBarcodeCorrect.Size = new Size(454, 55);
      this.grpBarcodeCorrect.TabIndex = 6;
      this.grpBarcodeCorrect.TabStop = false;
      this.grpBarcodeCorrect.Text = "補正";
      this.lblCorrect.AutoSize = true;
      this.lblCorrect.Location = new Point(222, 26);
      this.lblCorrect.Margin = new Padding(4, 0, 4, 0);
      this.lblCorrect.Name = "lblCorrect";
      this.lblCorrect.Size = new Size(68, 15);
      this.lblCorrect.TabIndex = 3;
      this.lblCorrect.Text = "( 0.000mm )";
      this.cmbCorrect.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbCorrect.FormattingEnabled = true;
      this.cmbCorrect.Items.AddRange(new object[2]
      {
        "広くする",
        "狭くする"
      });
      this.cmbCorrect.Location = new Point(304, 22);
      this.cmbCorrect.Margin = new Padding(4);
      this.cmbCorrect.Name = "cmbCorrect";
      this.cmbCorrect.Size = new Size(95, 23);
      this.cmbCorrect.TabIndex = 4;
      this.label5.AutoSize = true;
      this.label5.Location = new Point(181, 26);
      this.label5.Margin = new Padding(4, 0, 4, 0);
      this.label5.Name = "label5";
      this.label5.Size = new Size(31, 15);
      this.label5.TabIndex = 2;
      this.label5.Text = "ドット";
      this.txtCorrect.DataValue = new Decimal(new int[4]);
      this.txtCorrect.DataValueString = "0";
      this.txtCorrect.DefaultValue = new Decimal(new int[4]
      {
        0,
        0,
        0,
        65536
      });
      this.txtCorrect.ImeMode = ImeMode.Disable;
      this.txtCorrect.Location = new Point(102, 22);
      this.txtCorrect.Margin = new Padding(4);
      this.txtCorrect.MaxLength = 2;
      this.txtCorrect.MaxValue = new Decimal(new int[4]
      {
        99,
        0,
        0,
        0
      });
      this.txtCorrect.MinValue = new Decimal(new int[4]
      {
        0,
        0,
        0,
        65536
      });
      this.txtCorrect.Name = "txtCorrect";
      this.txtCorrect.NumberFormat = "##0";
      this.txtCorrect.Size = new Size(72, 23);
      this.txtCorrect.TabIndex = 1;
      this.txtCorrect.Text = "0";
      this.txtCorrect.TextAlign = HorizontalAlignment.Right;
      this.txtCorrect.TextChanged += new EventHandler(this.txtCorrect_TextChanged);
      this.label7.AutoSize = true;
      this.label7.Location = new Point(41, 26);
      this.label7.Margin = new Padding(4, 0, 4, 0);
      this.label7.Name = "label7";
      this.label7.Size = new Size(46, 15);
      this.label7.TabIndex = 0;
      this.label7.Text = "黒バーを";
      this.label7.TextAlign = ContentAlignment.TopRight;
      this.rdoBarcodeEasy.AutoSize = true;
      this.rdoBarcodeEasy.Checked = true;
      this.rdoBarcodeEasy.ForeColor = Color.FromArgb(0, 84, 227);
      this.rdoBarcodeEasy.Location = new Point(15, 20);
      this.rdoBarcodeEasy.Margin = new Padding(4);
      this.rdoBarcodeEasy.Name = "rdoBarcodeEasy";
      this.rdoBarcodeEasy.Size = new Size(73, 19);
      this.rdoBarcodeEasy.TabIndex = 0;
      this.rdoBarcodeEasy.TabStop = true;
      this.rdoBarcodeEasy.Text = "簡易設定";
      this.rdoBarcodeEasy.UseVisualStyleBackColor = true;
      this.rdoBarcodeEasy.CheckedChanged += new EventHandler(this.rdoBarcodeEasy_CheckedChanged);
      this.rdoBarcodeDetails.AutoSize = true;
      this.rdoBarcodeDetails.ForeColor = Color.FromArgb(0, 84, 227);
      this.rdoBarcodeDetails.Location = new Point(14, 86);
      this.rdoBarcodeDetails.Margin = new Padding(4);
      this.rdoBarcodeDetails.Name = "rdoBarcodeDetails";
      this.rdoBarcodeDetails.Size = new Size(73, 19);
      this.rdoBarcodeDetails.TabIndex = 2;
      this.rdoBarcodeDetails.Text = "詳細設定";
      this.rdoBarcodeDetails.UseVisualStyleBackColor = true;
      this.rdoBarcodeDetails.CheckedChanged += new EventHandler(this.rdoBarcodeEasy_CheckedChanged);
      this.grpBarcodeEasy.Controls.Add(this.cmbSize);
      this.grpBarcodeEasy.Controls.Add(this.label10);
      this.grpBarcodeEasy.Location = new Point(7, 22);
      this.grpBarcodeEasy.Margin = new Padding(4);
      this.grpBarcodeEasy.Name = "grpBarcodeEasy";
      this.grpBarcodeEasy.Padding = new Padding(4);
      this.grpBarcodeEasy.Size = new Size(447, 59);
      this.grpBarcodeEasy.TabIndex = 1;
      this.grpBarcodeEasy.TabStop = false;
      this.cmbSize.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbSize.FormattingEnabled = true;
      this.cmbSize.Items.AddRange(new object[3]{ "小", "中", "大" });
      this.cmbSize.Location = new Point(102, 22);
      this.cmbSize.Margin = new Padding(4);
      this.cmbSize.Name = "cmbSize";
      this.cmbSize.Size = new Size(142, 23);
      this.cmbSize.TabIndex = 1;
      this.cmbSize.SelectedIndexChanged += new EventHandler(this.cmbSize_SelectedIndexChanged);
      this.label10.AutoSize = true;
      this.label10.Location = new Point(55, 26);
      this.label10.Margin = new Padding(4, 0, 4, 0);
      this.label10.Name = "label10";
      this.label10.Size = new Size(35, 15);
      this.label10.TabIndex = 0;
      this.label10.Text = "サイズ";
      this.label10.TextAlign = ContentAlignment.TopRight;
      this.grpBarcodeDetails.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.grpBarcodeDetails.Controls.Add(this.txtHeight);
      this.grpBarcodeDetails.Controls.Add(this.txtModule);
      this.grpBarcodeDetails.Controls.Add(this.label15);
      this.grpBarcodeDetails.Controls.Add(this.label14);
      this.grpBarcodeDetails.Controls.Add(this.label9);
      this.grpBarcodeDetails.Controls.Add(this.txtGap);
      this.grpBarcodeDetails.Controls.Add(this.label8);
      this.grpBarcodeDetails.Controls.Add(this.txtNW);
      this.grpBarcodeDetails.Controls.Add(this.label6);
      this.grpBarcodeDetails.Controls.Add(this.label4);
      this.grpBarcodeDetails.Controls.Add(this.label3);
      this.grpBarcodeDetails.Controls.Add(this.label2);
      this.grpBarcodeDetails.Controls.Add(this.label1);
      this.grpBarcodeDetails.Controls.Add(this.label13);
      this.grpBarcodeDetails.Location = new Point(7, 89);
      this.grpBarcodeDetails.Margin = new Padding(4);
      this.grpBarcodeDetails.Name = "grpBarcodeDetails";
      this.grpBarcodeDetails.Padding = new Padding(4);
      this.grpBarcodeDetails.Size = new Size(465, 134);
      this.grpBarcodeDetails.TabIndex = 3;
      this.grpBarcodeDetails.TabStop = false;
      this.txtHeight.DataValue = new Decimal(new int[4]
      {
        10000,
        0,
        0,
        196608
      });
      this.txtHeight.DataValueString = "10.000";
      this.txtHeight.DefaultValue = new Decimal(new int[4]
      {
        10,
        0,
        0,
        0
      });
      this.txtHeight.ImeMode = ImeMode.Disable;
      this.txtHeight.Location = new Point(251, 22);
      this.txtHeight.Margin = new Padding(4);
      this.txtHeight.MaxLength = 7;
      this.txtHeight.MaxValue = new Decimal(new int[4]
      {
        999999,
        0,
        0,
        196608
      });
      this.txtHeight.MinValue = new Decimal(new int[4]
      {
        0,
        0,
        0,
        65536
      });
      this.txtHeight.Name = "txtHeight";
      this.txtHeight.NumberFormat = "#,##0.000";
      this.txtHeight.Size = new Size(72, 23);
      this.txtHeight.TabIndex = 5;
      this.txtHeight.Text = "10.000";
      this.txtHeight.TextAlign = HorizontalAlignment.Right;
      this.txtHeight.Leave += new EventHandler(this.txtHeight_Leave);
      this.txtModule.DataValue = new Decimal(new int[4]
      {
        9999,
        0,
        0,
        196608
      });
      this.txtModule.DataValueString = "9.999";
      this.txtModule.DefaultValue = new Decimal(new int[4]
      {
        10,
        0,
        0,
        0
      });
      this.txtModule.ImeMode = ImeMode.Disable;
      this.txtModule.Location = new Point(102, 22);
      this.txtModule.Margin = new Padding(4);
      this.txtModule.MaxLength = 5;
      this.txtModule.MaxValue = new Decimal(new int[4]
      {
        9999,
        0,
        0,
        196608
      });
      this.txtModule.MinValue = new Decimal(new int[4]
      {
        1,
        0,
        0,
        131072
      });
      this.txtModule.Name = "txtModule";
      this.txtModule.NumberFormat = "##0.000";
      this.txtModule.Size = new Size(72, 23);
      this.txtModule.TabIndex = 2;
      this.txtModule.Text = "9.999";
      this.txtModule.TextAlign = HorizontalAlignment.Right;
      this.txtModule.Leave += new EventHandler(this.txtModule_Leave);
      this.label15.AutoSize = true;
      this.label15.Font = new Font("MS UI Gothic", 8f);
      this.label15.Location = new Point(199, 106);
      this.label15.Margin = new Padding(4, 0, 4, 0);
      this.label15.Name = "label15";
      this.label15.Size = new Size(92, 11);
      this.label15.TabIndex = 11;
      this.label15.Text = "（モジュール幅以上）";
      this.label15.TextAlign = ContentAlignment.TopRight;
      this.label14.AutoSize = true;
      this.label14.Font = new Font("MS UI Gothic", 8f);
      this.label14.Location = new Point(41, 106);
      this.label14.Margin = new Padding(4, 0, 4, 0);
      this.label14.Name = "label14";
      this.label14.Size = new Size(56, 11);
      this.label14.TabIndex = 8;
      this.label14.Text = "（2.0～3.0）";
      this.label14.TextAlign = ContentAlignment.TopRight;
      this.label9.AutoSize = true;
      this.label9.Location = new Point(384, 82);
      this.label9.Margin = new Padding(4, 0, 4, 0);
      this.label9.Name = "label9";
      this.label9.Size = new Size(27, 15);
      this.label9.TabIndex = 13;
      this.label9.Text = "mm";
      this.txtGap.DataValue = new Decimal(new int[4]
      {
        9999,
        0,
        0,
        196608
      });
      this.txtGap.DataValueString = "9.999";
      this.txtGap.DefaultValue = new Decimal(new int[4]
      {
        10,
        0,
        0,
        0
      });
      this.txtGap.ImeMode = ImeMode.Disable;
      this.txtGap.Location = new Point(304, 79);
      this.txtGap.Margin = new Padding(4);
      this.txtGap.MaxLength = 5;
      this.txtGap.MaxValue = new Decimal(new int[4]
      {
        9999,
        0,
        0,
        196608
      });
      this.txtGap.MinValue = new Decimal(new int[4]
      {
        1,
        0,
        0,
        131072
      });
      this.txtGap.Name = "txtGap";
      this.txtGap.NumberFormat = "##0.000";
      this.txtGap.Size = new Size(72, 23);
      this.txtGap.TabIndex = 12;
      this.txtGap.Text = "9.999";
      this.txtGap.TextAlign = HorizontalAlignment.Right;
      this.txtGap.Leave += new EventHandler(this.txtGap_Leave);
      this.label8.AutoSize = true;
      this.label8.Location = new Point(199, 82);
      this.label8.Margin = new Padding(4, 0, 4, 0);
      this.label8.Name = "label8";
      this.label8.Size = new Size(97, 15);
      this.label8.TabIndex = 10;
      this.label8.Text = "キャラクタ間ギャップ";
      this.label8.TextAlign = ContentAlignment.TopRight;
      this.txtNW.DataValue = new Decimal(new int[4]
      {
        250,
        0,
        0,
        131072
      });
      this.txtNW.DataValueString = "2.50";
      this.txtNW.DefaultValue = new Decimal(new int[4]
      {
        25,
        0,
        0,
        65536
      });
      this.txtNW.ImeMode = ImeMode.Disable;
      this.txtNW.Location = new Point(102, 79);
      this.txtNW.Margin = new Padding(4);
      this.txtNW.MaxLength = 4;
      this.txtNW.MaxValue = new Decimal(new int[4]
      {
        3,
        0,
        0,
        0
      });
      this.txtNW.MinValue = new Decimal(new int[4]
      {
        2,
        0,
        0,
        0
      });
      this.txtNW.Name = "txtNW";
      this.txtNW.NumberFormat = "##0.00";
      this.txtNW.Size = new Size(72, 23);
      this.txtNW.TabIndex = 9;
      this.txtNW.Text = "2.50";
      this.txtNW.TextAlign = HorizontalAlignment.Right;
      this.label6.AutoSize = true;
      this.label6.Location = new Point(39, 82);
      this.label6.Margin = new Padding(4, 0, 4, 0);
      this.label6.Name = "label6";
      this.label6.Size = new Size(51, 15);
      this.label6.TabIndex = 7;
      this.label6.Text = "NW比率";
      this.label6.TextAlign = ContentAlignment.TopRight;
      this.label4.AutoSize = true;
      this.label4.Font = new Font("MS UI Gothic", 8f);
      this.label4.Location = new Point(20, 50);
      this.label4.Margin = new Padding(4, 0, 4, 0);
      this.label4.Name = "label4";
      this.label4.Size = new Size(97, 11);
      this.label4.TabIndex = 1;
      this.label4.Text = "（一番細いバーの幅）";
      this.label4.TextAlign = ContentAlignment.TopRight;
      this.label3.AutoSize = true;
      this.label3.Location = new Point(330, 26);
      this.label3.Margin = new Padding(4, 0, 4, 0);
      this.label3.Name = "label3";
      this.label3.Size = new Size(27, 15);
      this.label3.TabIndex = 6;
      this.label3.Text = "mm";
      this.label2.AutoSize = true;
      this.label2.Location = new Point(181, 26);
      this.label2.Margin = new Padding(4, 0, 4, 0);
      this.label2.Name = "label2";
      this.label2.Size = new Size(27, 15);
      this.label2.TabIndex = 3;
      this.label2.Text = "mm";
      this.label1.AutoSize = true;
      this.label1.Location = new Point(215, 26);
      this.label1.Margin = new Padding(4, 0, 4, 0);
      this.label1.Name = "label1";
      this.label1.Size = new Size(27, 15);
      this.label1.TabIndex = 4;
      this.label1.Text = "高さ";
      this.label1.TextAlign = ContentAlignment.TopRight;
      this.label13.AutoSize = true;
      this.label13.Location = new Point(26, 26);
      this.label13.Margin = new Padding(4, 0, 4, 0);
      this.label13.Name = "label13";
      this.label13.Size = new Size(64, 15);
      this.label13.TabIndex = 0;
      this.label13.Text = "モジュール幅";
      this.label13.TextAlign = ContentAlignment.TopRight;
      this.grpUnderString.Controls.Add(this.label17);
      this.grpUnderString.Controls.Add(this.txtStrPosY);
      this.grpUnderString.Controls.Add(this.label18);
      this.grpUnderString.Controls.Add(this.cmbFont);
      this.grpUnderString.Controls.Add(this.label11);
      this.grpUnderString.Controls.Add(this.cmbAlign);
      this.grpUnderString.Controls.Add(this.label12);
      this.grpUnderString.Controls.Add(this.label19);
      this.grpUnderString.Controls.Add(this.cmbFontSize);
      this.grpUnderString.Dock = DockStyle.Top;
      this.grpUnderString.Location = new Point(0, 470);
      this.grpUnderString.Margin = new Padding(4);
      this.grpUnderString.Name = "grpUnderString";
      this.grpUnderString.Padding = new Padding(4);
      this.grpUnderString.Size = new Size(479, 102);
      this.grpUnderString.TabIndex = 2;
      this.grpUnderString.TabStop = false;
      this.grpUnderString.Text = "可視文字設定";
      this.label17.AutoSize = true;
      this.label17.Location = new Point(424, 59);
      this.label17.Margin = new Padding(4, 0, 4, 0);
      this.label17.Name = "label17";
      this.label17.Size = new Size(27, 15);
      this.label17.TabIndex = 10;
      this.label17.Text = "mm";
      this.txtStrPosY.DataValue = new Decimal(new int[4]
      {
        500,
        0,
        0,
        196608
      });
      this.txtStrPosY.DataValueString = "0.500";
      this.txtStrPosY.DefaultValue = new Decimal(new int[4]
      {
        5,
        0,
        0,
        65536
      });
      this.txtStrPosY.ImeMode = ImeMode.Disable;
      this.txtStrPosY.Location = new Point(369, 55);
      this.txtStrPosY.Margin = new Padding(4);
      this.txtStrPosY.MaxLength = 6;
      this.txtStrPosY.MaxValue = new Decimal(new int[4]
      {
        10,
        0,
        0,
        0
      });
      this.txtStrPosY.MinValue = new Decimal(new int[4]
      {
        0,
        0,
        0,
        65536
      });
      this.txtStrPosY.Name = "txtStrPosY";
      this.txtStrPosY.NumberFormat = "##0.000";
      this.txtStrPosY.Size = new Size(47, 23);
      this.txtStrPosY.TabIndex = 9;
      this.txtStrPosY.Text = "0.500";
      this.txtStrPosY.TextAlign = HorizontalAlignment.Right;
      this.label18.AutoSize = true;
      this.label18.Location = new Point(293, 59);
      this.label18.Margin = new Padding(4, 0, 4, 0);
      this.label18.Name = "label18";
      this.label18.Size = new Size(68, 15);
      this.label18.TabIndex = 8;
      this.label18.Text = "バーとの間隔";
      this.cmbFont.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbFont.FormattingEnabled = true;
      this.cmbFont.Items.AddRange(new object[]
      {
        "Arial",
        "Arial Black",
        "Arial Narrow",
        "Batang",
        "BatangChe",
        "Book Antiqua",
        "Bookman Old Style",
        "Calibri",
        "Cambria",
        "Cambria Math",
        "Candara",
        "Century",
        "Century Gothic",
        "Comic Sans MS",
        "Consolas",
        "Constantia",
        "Corbel",
        "Courier New",
        "Dotum",
        "DotumChe",
        "Estrangelo Edessa",
        "Franklin Gothic Medium",
        "Garamond",
        "Gautami",
        "Georgia",
        "Gulim",
        "GulimChe",
        "Gungsuh",
        "GungsuhChe",
        "Haettenschweiler",
        "HGP創英角ｺﾞｼｯｸUB",
        "HGP創英角ﾎﾟｯﾌﾟ体",
        "HGP創英ﾌﾟﾚｾﾞﾝｽEB",
        "HGP教科書体",
        "HGP明朝B",
        "HGP明朝E",
        "HGP行書体",
        "HGPｺﾞｼｯｸE",
        "HGPｺﾞｼｯｸM",
        "HGS創英角ｺﾞｼｯｸUB",
        "HGS創英角ﾎﾟｯﾌﾟ体",
        "HGS創英ﾌﾟﾚｾﾞﾝｽEB",
        "HGS教科書体",
        "HGS明朝B",
        "HGS明朝E",
        "HGS行書体",
        "HGSｺﾞｼｯｸE",
        "HGSｺﾞｼｯｸM",
        "HG丸ｺﾞｼｯｸM-PRO",
        "HG創英角ｺﾞｼｯｸUB",
        "HG創英角ﾎﾟｯﾌﾟ体",
        "HG創英ﾌﾟﾚｾﾞﾝｽEB",
        "HG教科書体",
        "HG明朝B",
        "HG明朝E",
        "HG正楷書体-PRO",
        "HG行書体",
        "HGｺﾞｼｯｸE",
        "HGｺﾞｼｯｸM",
        "Impact",
        "Kartika",
        "Latha",
        "Lucida Console",
        "Lucida Sans",
        "Lucida Sans Unicode",
        "Mangal",
        "Marlett",
        "Microsoft Sans Serif",
        "MingLiU",
        "MS UI Gothic",
        "MT Extra",
        "MV Boli",
        "Nina",
        "NSimSun",
        "OCRB",
        "Palatino Linotype",
        "PMingLiU",
        "Raavi",
        "S OCR-B",
        "Sakura C128v",
        "Sakura CD39",
        "Sakura CD39P",
        "Sakura CD39Pv",
        "Sakura CD39v",
        "Sakura I25V",
        "Sakura ITF",
        "Sakura ITFv",
        "Sakura JAN",
        "Sakura JANv",
        "Sakura NW7",
        "Sakura NW7v",
        "Sakura RSS LIMv",
        "Sakura RSS14 TRNv",
        "Sakura RSS14v",
        "Sakura UEv",
        "Sakura UPC",
        "Sakura UPCv",
        "Segoe Condensed",
        "Segoe UI",
        "Shruti",
        "SimHei",
        "SimSun",
        "SimSun-PUA",
        "Sylfaen",
        "Symbol",
        "Tahoma",
        "Times New Roman",
        "Trebuchet MS",
        "Tunga",
        "Verdana",
        "Vrinda",
        "Webdings",
        "Wingdings",
        "Wingdings 2",
        "Wingdings 3",
        "YUBINALL",
        "メイリオ",
        "ＭＳ ゴシック",
        "ＭＳ 明朝",
        "ＭＳ Ｐゴシック",
        "ＭＳ Ｐ明朝"
      });
      this.cmbFont.Location = new Point(19, 22);
      this.cmbFont.Margin = new Padding(4);
      this.cmbFont.Name = "cmbFont";
      this.cmbFont.Size = new Size(266, 23);
      this.cmbFont.TabIndex = 0;
      this.cmbFont.SelectedIndexChanged += new EventHandler(this.cmbFont_SelectedIndexChanged);
      this.label11.AutoSize = true;
      this.label11.Font = new Font("MS UI Gothic", 8f);
      this.label11.Location = new Point(16, 84);
      this.label11.Margin = new Padding(4, 0, 4, 0);
      this.label11.Name = "label11";
      this.label11.Size = new Size(263, 11);
      this.label11.TabIndex = 6;
      this.label11.Text = "（サイズが大きいと均等割付で文字が重なる場合があります）";
      this.label11.TextAlign = ContentAlignment.TopRight;
      this.cmbAlign.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbAlign.FormattingEnabled = true;
      this.cmbAlign.Items.AddRange(new object[4]
      {
        "左寄せ",
        "センタリング",
        "右寄せ",
        "均等割付"
      });
      this.cmbAlign.Location = new Point(181, 55);
      this.cmbAlign.Margin = new Padding(4);
      this.cmbAlign.Name = "cmbAlign";
      this.cmbAlign.Size = new Size(104, 23);
      this.cmbAlign.TabIndex = 5;
      this.label12.AutoSize = true;
      this.label12.Location = new Point(140, 59);
      this.label12.Margin = new Padding(4, 0, 4, 0);
      this.label12.Name = "label12";
      this.label12.Size = new Size(31, 15);
      this.label12.TabIndex = 4;
      this.label12.Text = "配置";
      this.label19.AutoSize = true;
      this.label19.Location = new Point(20, 59);
      this.label19.Margin = new Padding(4, 0, 4, 0);
      this.label19.Name = "label19";
      this.label19.Size = new Size(35, 15);
      this.label19.TabIndex = 2;
      this.label19.Text = "サイズ";
      this.cmbFontSize.DataValue = new Decimal(new int[4]
      {
        10,
        0,
        0,
        0
      });
      this.cmbFontSize.DefaultValue = new Decimal(new int[4]
      {
        10,
        0,
        0,
        0
      });
      this.cmbFontSize.FormattingEnabled = true;
      this.cmbFontSize.ImeMode = ImeMode.Disable;
      this.cmbFontSize.IsEmptyPermit = false;
      this.cmbFontSize.IsMinus = false;
      this.cmbFontSize.Items.AddRange(new object[17]
      {
        "6",
        "8",
        "9",
        "10",
        "11",
        "12",
        "14",
        "16",
        "18",
        "20",
        "22",
        "24",
        "26",
        "28",
        "36",
        "48",
        "72"
      });
      this.cmbFontSize.Location = new Point(66, 55);
      this.cmbFontSize.Margin = new Padding(4);
      this.cmbFontSize.MaxLength = 3;
      this.cmbFontSize.MaxValue = new Decimal(new int[4]
      {
        300,
        0,
        0,
        0
      });
      this.cmbFontSize.MinValue = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.cmbFontSize.Name = "cmbFontSize";
      this.cmbFontSize.NumberFormat = "#,##0";
      this.cmbFontSize.Size = new Size(66, 23);
      this.cmbFontSize.TabIndex = 3;
      this.cmbFontSize.Leave += new EventHandler(this.cmbFontSize_Leave);
      this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.panel1.AutoScroll = true;
      this.panel1.Controls.Add(this.grpUnderString);
      this.panel1.Controls.Add(this.grpBarcode);
      this.panel1.Location = new Point(12, 12);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(479, 576);
      this.panel1.TabIndex = 5;
      this.AcceptButton = this.btnOk;
      this.AutoScaleMode = AutoScaleMode.None;
      this.BackColor = Color.White;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new Size(503, 630);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOk);
      this.Margin = new Padding(4);
      this.MaximizeBox = false;
      this.MaximumSize = new Size(519, 669);
      this.MinimizeBox = false;
      this.MinimumSize = new Size(519, 182);
      this.Name = nameof (frmObjBarcodeSize3);
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "バーコード - 詳細 - サイズ";
      this.grpBarcode.ResumeLayout(false);
      this.grpBarcode.PerformLayout();
      this.grpBarcodeWhole.ResumeLayout(false);
      this.grpBarcodeWhole.PerformLayout();
      this.grpBarcodeQuietZone.ResumeLayout(false);
      this.grpBarcodeQuietZone.PerformLayout();
      this.grpBarcodeCorrect.ResumeLayout(false);
      this.grpBarcodeCorrect.PerformLayout();
      this.grpBarcodeEasy.ResumeLayout(false);
      this.grpBarcodeEasy.PerformLayout();
      this.grpBarcodeDetails.ResumeLayout(false);
      this.grpBarcodeDetails.PerformLayout();
      this.grpUnderString.ResumeLayout(false);
      this.grpUnderString.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
