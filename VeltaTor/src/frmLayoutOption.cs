/*
 * Loads the layout settings from an RGraphPaperPanel into the controls, lets the user edit them,
 * and writes them back. SetObject fills the controls and builds newFont. UpdateObject copies the
 * controls back and relies on newFont already holding a font. The font name, size and style stay
 * in step across the combo boxes, the font dialog and newFont. isStopEvent keeps SetFont from
 * rebuilding the font while several of those controls change together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DalraNor.SakuraBar.GraphPaper;

namespace VeltaTor;

/// <summary>
/// A modal dialog that closes with OK only when btnOk finds a font name selected; btnCancel closes
/// it with Cancel, and neither path calls SetObject or UpdateObject itself.
/// </summary>
public class frmLayoutOption : Form
{
    /// <summary>
    /// Font built from the chosen name, size and style. UpdateObject reads only its Style; the name
    /// and size come from the combo boxes.
    /// </summary>
    private Font newFont;

    /// <summary>
    /// The combo boxes cannot choose a style, so the style is carried here from the panel or from
    /// the font dialog.
    /// </summary>
    private FontStyle defaultFontStyle;

    /// <summary>
    /// True while code sets several font controls in a row, so that SetFont ignores the change
    /// events those settings raise.
    /// </summary>
    private bool isStopEvent;

    /// <summary>
    /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
    /// </summary>
    private IContainer components;

    private CustomComponent.RGradientButton btnCancel;

    private CustomComponent.RGradientButton btnOk;

    private GroupBox grpColor;

    private Label label2;

    private GroupBox grpDataDisp;

    private Label label1;

    private CheckBox chkPictureDispData;

    private CheckBox chkTextDispData;

    private GroupBox grpManual;

    private CheckBox chkSetOnGrid;

    private GroupBox grpDetailsOption;

    private Label label4;

    /// <summary>
    /// Serves as the colour picker's button and also stores the chosen grid line colour until
    /// UpdateObject copies it to LineColor.
    /// </summary>
    private CustomComponent.RGradientPanel pnlGridColor;

    private Label label6;

    private Label label5;

    private CustomComponent.RNumTextBox txtFilePreviewMaxRows;

    private CustomComponent.RNumTextBox txtFilePreviewMaxColumns;

    private CustomComponent.RNumTextBox txtSetOnGridValue;

    private Label label7;

    private Label label8;

    private Label label3;

    private GroupBox groupBox1;

    private CustomComponent.RGradientButton btnFont;

    private CustomComponent.RFontComboBox cmbFont;

    private Label label9;

    private CustomComponent.RNumComboBox cmbFontSize;

    private CustomComponent.RGradientButton btnOpenFolder;

    private CustomComponent.RGradientButton btnVersion;

    /// <summary>
    /// Handed unchanged to frmOpenSaveFolder by btnOpenFolder_Click; it stays empty unless the
    /// caller sets it.
    /// </summary>
    public string LayoutDataFolderPath { get; set; } = "";

    public string PrinterDataFolderPath { get; set; } = "";

    public frmLayoutOption()
    {
        InitializeComponent();
        // cmbFont exists only after InitializeComponent has run, so this call must follow it.
        cmbFont.SetFontName();
    }

    /// <summary>
    /// Opens a colour dialog that starts on the swatch's current colour. The new colour is kept
    /// only in the swatch until UpdateObject runs.
    /// </summary>
    private void pnlGridColor_Click(object sender, EventArgs e)
    {
        using (ColorDialog colorDialog = new ColorDialog())
        {
            colorDialog.Color = pnlGridColor.BackColor;
            // ColorTable is written back even when the dialog is cancelled, so edits to the custom
            // colours are kept either way.
            colorDialog.CustomColors = frmMain.ColorTable;
            if (colorDialog.ShowDialog(this) == DialogResult.OK)
            {
                pnlGridColor.BackColor = colorDialog.Color;
            }
            frmMain.ColorTable = colorDialog.CustomColors;
        }
    }

    /// <summary>
    /// This handler also fires when code sets SelectedIndex. btnFont_Click and SetObject set
    /// isStopEvent first, so in those cases it does nothing.
    /// </summary>
    private void cmbFont_SelectedIndexChanged(object sender, EventArgs e)
    {
        SetFont();
    }

    /// <summary>
    /// The font is rebuilt when focus leaves the size box, not on each keystroke.
    /// </summary>
    private void cmbFontSize_Leave(object sender, EventArgs e)
    {
        SetFont();
    }

    /// <summary>
    /// newFont takes the dialog's font as it is, fractional size included. The name and size are
    /// pushed back to the combo boxes under isStopEvent. Without the flag, the SelectedIndex change
    /// would run SetFont and rebuild newFont from the old size and the old defaultFontStyle, losing
    /// the style just chosen.
    /// </summary>
    private void btnFont_Click(object sender, EventArgs e)
    {
        using FontDialog fontDialog = new FontDialog();
        fontDialog.Font = newFont;
        DialogResult dialogResult;
        // If the font dialog throws, its message is shown and the result is treated as a cancel.
        try
        {
            dialogResult = fontDialog.ShowDialog(this);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
            dialogResult = DialogResult.Cancel;
        }
        if (dialogResult != DialogResult.Cancel)
        {
            newFont = fontDialog.Font;
            isStopEvent = true;
            // IndexOf returns -1 for a name missing from the list, which clears the selection.
            cmbFont.SelectedIndex = cmbFont.Items.IndexOf(newFont.Name);
            defaultFontStyle = newFont.Style;
            cmbFontSize.DataValue = (decimal)newFont.Size;
            isStopEvent = false;
        }
    }

    /// <summary>
    /// Rebuilds newFont from the combo text, the truncated size and defaultFontStyle. Example:
    /// "Arial", 12 and FontStyle.Bold give a 12 pt bold Arial. When isStopEvent is set, newFont
    /// stays as it is.
    /// </summary>
    private void SetFont()
    {
        if (!isStopEvent)
        {
            // The size is truncated to a whole number, so 10.5 becomes 10.
            Font oldFont = newFont;
            newFont = new Font(cmbFont.Text, (int)cmbFontSize.DataValue, defaultFontStyle);
            // The old font is disposed only after newFont points at the new one, so newFont is
            // never left holding a disposed font here.
            oldFont?.Dispose();
        }
    }

    /// <summary>
    /// Example: name "Arial", style 1 and size 10.5 select Arial and store FontStyle.Bold. If the
    /// size box keeps 10.5, SetFont then builds a 10 pt bold Arial.
    /// </summary>
    public void SetObject(RGraphPaperPanel obj)
    {
        chkTextDispData.Checked = obj.IsDispTextData;
        chkPictureDispData.Checked = obj.IsDispPicture;
        // Suppresses SetFont while the name, style and size load; the call below then builds the
        // font once from all three.
        isStopEvent = true;
        cmbFont.SelectedIndex = cmbFont.Items.IndexOf(obj.DefaultFontName);
        // The panel keeps the style as an int, and this cast reads it as FontStyle flags, so 3
        // means Bold | Italic.
        defaultFontStyle = (FontStyle)obj.DefaultFontStyle;
        cmbFontSize.DataValue = (decimal)obj.DefaultFontSize;
        isStopEvent = false;
        SetFont();
        chkSetOnGrid.Checked = obj.IsSetOnGrid;
        txtSetOnGridValue.DataValue = obj.SetOnGridValue;
        txtFilePreviewMaxColumns.DataValue = obj.FilePreviewMaxColumns;
        txtFilePreviewMaxRows.DataValue = obj.FilePreviewMaxRows;
        pnlGridColor.BackColor = obj.LineColor;
    }

    /// <summary>
    /// Writes the settings back in the order SetObject read them. A new setting needs a line in
    /// both methods.
    /// </summary>
    public void UpdateObject(RGraphPaperPanel obj)
    {
        obj.IsDispTextData = chkTextDispData.Checked;
        obj.IsDispPicture = chkPictureDispData.Checked;
        obj.DefaultFontName = cmbFont.Text;
        // The style comes from newFont, while the name and size come from the controls.
        obj.DefaultFontStyle = (int)newFont.Style;
        // The size is read from the combo box, not from newFont.Size, so a fractional value in the
        // box is saved even though SetFont truncated newFont's size.
        obj.DefaultFontSize = (float)cmbFontSize.DataValue;
        obj.IsSetOnGrid = chkSetOnGrid.Checked;
        obj.SetOnGridValue = txtSetOnGridValue.DataValue;
        // The text boxes limit these counts to 1–256 columns and 1–99 rows before the cast to int.
        obj.FilePreviewMaxColumns = (int)txtFilePreviewMaxColumns.DataValue;
        obj.FilePreviewMaxRows = (int)txtFilePreviewMaxRows.DataValue;
        obj.LineColor = pnlGridColor.BackColor;
        // Redraws the panel so the new settings show at once.
        obj.Refresh();
    }

    /// <summary>
    /// Shows the version dialog modally over this form and disposes it when it closes.
    /// </summary>
    private void btnVersion_Click(object sender, EventArgs e)
    {
        using (frmVersion frmVersion = new frmVersion())
        {
            frmVersion.ShowDialog(this);
        }
    }

    /// <summary>
    /// Passes the two folder paths to frmOpenSaveFolder. Nothing is read back from it after it
    /// closes.
    /// </summary>
    private void btnOpenFolder_Click(object sender, EventArgs e)
    {
        using (frmOpenSaveFolder frmOpenSaveFolder = new frmOpenSaveFolder())
        {
            frmOpenSaveFolder.LayoutDataFolderPath = LayoutDataFolderPath;
            frmOpenSaveFolder.PrinterDataFolderPath = PrinterDataFolderPath;
            frmOpenSaveFolder.ShowDialog(this);
        }
    }

    /// <summary>
    /// Only the font name is checked here. The numeric boxes rely on their own minimum and maximum
    /// settings.
    /// </summary>
    private void btnOk_Click(object sender, EventArgs e)
    {
        // cmbFont is a DropDownList, so empty Text means no font is selected, for example after
        // IndexOf returned -1.
        if (string.IsNullOrEmpty(cmbFont.Text))
        {
            MessageBox.Show("テキストオブジェクトの初期フォントを指定してください", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        else
        {
            // Setting DialogResult closes the modal dialog. Cancel closes it through the
            // DialogResult set on btnCancel.
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Besides the designer components, this disposes whatever font newFont last held, whether
    /// SetFont built it or the font dialog supplied it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        if (disposing)
        {
            newFont?.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls and sets their input limits: grid step up to 9.99, font size 1–300. It
    /// wires the handlers and makes btnOk and btnCancel the Enter and Escape buttons.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VeltaTor.frmLayoutOption));
        this.btnCancel = new CustomComponent.RGradientButton();
        this.btnOk = new CustomComponent.RGradientButton();
        this.grpColor = new System.Windows.Forms.GroupBox();
        this.pnlGridColor = new CustomComponent.RGradientPanel();
        this.label2 = new System.Windows.Forms.Label();
        this.grpDataDisp = new System.Windows.Forms.GroupBox();
        this.label8 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.chkPictureDispData = new System.Windows.Forms.CheckBox();
        this.chkTextDispData = new System.Windows.Forms.CheckBox();
        this.grpManual = new System.Windows.Forms.GroupBox();
        this.label7 = new System.Windows.Forms.Label();
        this.txtSetOnGridValue = new CustomComponent.RNumTextBox();
        this.chkSetOnGrid = new System.Windows.Forms.CheckBox();
        this.grpDetailsOption = new System.Windows.Forms.GroupBox();
        this.label6 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.txtFilePreviewMaxRows = new CustomComponent.RNumTextBox();
        this.txtFilePreviewMaxColumns = new CustomComponent.RNumTextBox();
        this.label4 = new System.Windows.Forms.Label();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.label9 = new System.Windows.Forms.Label();
        this.cmbFontSize = new CustomComponent.RNumComboBox();
        this.btnFont = new CustomComponent.RGradientButton();
        this.cmbFont = new CustomComponent.RFontComboBox();
        this.btnOpenFolder = new CustomComponent.RGradientButton();
        this.btnVersion = new CustomComponent.RGradientButton();
        this.grpColor.SuspendLayout();
        this.grpDataDisp.SuspendLayout();
        this.grpManual.SuspendLayout();
        this.grpDetailsOption.SuspendLayout();
        this.groupBox1.SuspendLayout();
        base.SuspendLayout();
        this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.EndColor = System.Drawing.Color.LightCyan;
        this.btnCancel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
        this.btnCancel.Location = new System.Drawing.Point(408, 424);
        this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(88, 25);
        this.btnCancel.StartColor = System.Drawing.Color.LightCyan;
        this.btnCancel.TabIndex = 8;
        this.btnCancel.Text = "キャンセル";
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnOk.EndColor = System.Drawing.Color.LightCyan;
        this.btnOk.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
        this.btnOk.Location = new System.Drawing.Point(314, 424);
        this.btnOk.Margin = new System.Windows.Forms.Padding(4);
        this.btnOk.Name = "btnOk";
        this.btnOk.Size = new System.Drawing.Size(88, 25);
        this.btnOk.StartColor = System.Drawing.Color.LightCyan;
        this.btnOk.TabIndex = 7;
        this.btnOk.Text = "OK";
        this.btnOk.UseVisualStyleBackColor = true;
        this.btnOk.Click += new System.EventHandler(btnOk_Click);
        this.grpColor.Controls.Add(this.pnlGridColor);
        this.grpColor.Controls.Add(this.label2);
        this.grpColor.Location = new System.Drawing.Point(378, 303);
        this.grpColor.Margin = new System.Windows.Forms.Padding(4);
        this.grpColor.Name = "grpColor";
        this.grpColor.Padding = new System.Windows.Forms.Padding(4);
        this.grpColor.Size = new System.Drawing.Size(118, 91);
        this.grpColor.TabIndex = 4;
        this.grpColor.TabStop = false;
        this.grpColor.Text = "色";
        this.pnlGridColor.BackColor = System.Drawing.Color.Black;
        this.pnlGridColor.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
        this.pnlGridColor.BorderStyleEx = CustomComponent.RGradientPanel.EnumBorderStyles.RaisedOuter;
        this.pnlGridColor.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pnlGridColor.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
        this.pnlGridColor.GradientOn = false;
        this.pnlGridColor.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
        this.pnlGridColor.Location = new System.Drawing.Point(31, 45);
        this.pnlGridColor.Margin = new System.Windows.Forms.Padding(4);
        this.pnlGridColor.Name = "pnlGridColor";
        this.pnlGridColor.Size = new System.Drawing.Size(55, 36);
        this.pnlGridColor.TabIndex = 1;
        this.pnlGridColor.Click += new System.EventHandler(pnlGridColor_Click);
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(22, 26);
        this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(65, 15);
        this.label2.TabIndex = 0;
        this.label2.Text = "補助線の色";
        this.grpDataDisp.Controls.Add(this.label8);
        this.grpDataDisp.Controls.Add(this.label3);
        this.grpDataDisp.Controls.Add(this.label1);
        this.grpDataDisp.Controls.Add(this.chkPictureDispData);
        this.grpDataDisp.Controls.Add(this.chkTextDispData);
        this.grpDataDisp.Location = new System.Drawing.Point(15, 15);
        this.grpDataDisp.Margin = new System.Windows.Forms.Padding(4);
        this.grpDataDisp.Name = "grpDataDisp";
        this.grpDataDisp.Padding = new System.Windows.Forms.Padding(4);
        this.grpDataDisp.Size = new System.Drawing.Size(481, 144);
        this.grpDataDisp.TabIndex = 0;
        this.grpDataDisp.TabStop = false;
        this.grpDataDisp.Text = "データ表示";
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(7, 96);
        this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(94, 15);
        this.label8.TabIndex = 3;
        this.label8.Text = "画像オブジェクト：";
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(7, 25);
        this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(105, 15);
        this.label3.TabIndex = 0;
        this.label3.Text = "テキストオブジェクト：";
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(46, 68);
        this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(185, 15);
        this.label1.TabIndex = 2;
        this.label1.Text = "※文字のサイズは印刷時と異なります";
        this.chkPictureDispData.AutoSize = true;
        this.chkPictureDispData.Location = new System.Drawing.Point(21, 115);
        this.chkPictureDispData.Margin = new System.Windows.Forms.Padding(4);
        this.chkPictureDispData.Name = "chkPictureDispData";
        this.chkPictureDispData.Size = new System.Drawing.Size(167, 19);
        this.chkPictureDispData.TabIndex = 4;
        this.chkPictureDispData.Text = "レイアウト時に画像を表示する";
        this.chkPictureDispData.UseVisualStyleBackColor = true;
        this.chkTextDispData.AutoSize = true;
        this.chkTextDispData.Location = new System.Drawing.Point(21, 44);
        this.chkTextDispData.Margin = new System.Windows.Forms.Padding(4);
        this.chkTextDispData.Name = "chkTextDispData";
        this.chkTextDispData.Size = new System.Drawing.Size(329, 19);
        this.chkTextDispData.TabIndex = 1;
        this.chkTextDispData.Text = " 詳細の『データ入力』を行った場合はレイアウトでデータを表示する";
        this.chkTextDispData.UseVisualStyleBackColor = true;
        this.grpManual.Controls.Add(this.label7);
        this.grpManual.Controls.Add(this.txtSetOnGridValue);
        this.grpManual.Controls.Add(this.chkSetOnGrid);
        this.grpManual.Location = new System.Drawing.Point(15, 239);
        this.grpManual.Margin = new System.Windows.Forms.Padding(4);
        this.grpManual.Name = "grpManual";
        this.grpManual.Padding = new System.Windows.Forms.Padding(4);
        this.grpManual.Size = new System.Drawing.Size(481, 56);
        this.grpManual.TabIndex = 2;
        this.grpManual.TabStop = false;
        this.grpManual.Text = "操作";
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(176, 24);
        this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(139, 15);
        this.label7.TabIndex = 2;
        this.label7.Text = "ミリ単位でグリッドに合わせる";
        this.txtSetOnGridValue.DataValue = 1m;
        this.txtSetOnGridValue.DataValueString = "1";
        this.txtSetOnGridValue.DefaultValue = 10m;
        this.txtSetOnGridValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.txtSetOnGridValue.Location = new System.Drawing.Point(126, 20);
        this.txtSetOnGridValue.Margin = new System.Windows.Forms.Padding(4);
        this.txtSetOnGridValue.MaxLength = 4;
        this.txtSetOnGridValue.MaxValue = 9.99m;
        this.txtSetOnGridValue.Name = "txtSetOnGridValue";
        this.txtSetOnGridValue.Size = new System.Drawing.Size(42, 23);
        this.txtSetOnGridValue.TabIndex = 1;
        this.txtSetOnGridValue.Text = "1.0";
        this.txtSetOnGridValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.chkSetOnGrid.AutoSize = true;
        this.chkSetOnGrid.Location = new System.Drawing.Point(21, 22);
        this.chkSetOnGrid.Margin = new System.Windows.Forms.Padding(4);
        this.chkSetOnGrid.Name = "chkSetOnGrid";
        this.chkSetOnGrid.Size = new System.Drawing.Size(86, 19);
        this.chkSetOnGrid.TabIndex = 0;
        this.chkSetOnGrid.Text = "オブジェクトを";
        this.chkSetOnGrid.UseVisualStyleBackColor = true;
        this.grpDetailsOption.Controls.Add(this.label6);
        this.grpDetailsOption.Controls.Add(this.label5);
        this.grpDetailsOption.Controls.Add(this.txtFilePreviewMaxRows);
        this.grpDetailsOption.Controls.Add(this.txtFilePreviewMaxColumns);
        this.grpDetailsOption.Controls.Add(this.label4);
        this.grpDetailsOption.Location = new System.Drawing.Point(15, 303);
        this.grpDetailsOption.Margin = new System.Windows.Forms.Padding(4);
        this.grpDetailsOption.Name = "grpDetailsOption";
        this.grpDetailsOption.Padding = new System.Windows.Forms.Padding(4);
        this.grpDetailsOption.Size = new System.Drawing.Size(356, 91);
        this.grpDetailsOption.TabIndex = 3;
        this.grpDetailsOption.TabStop = false;
        this.grpDetailsOption.Text = "詳細オプション";
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(124, 52);
        this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(31, 15);
        this.label6.TabIndex = 3;
        this.label6.Text = "行数";
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(20, 52);
        this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(31, 15);
        this.label5.TabIndex = 1;
        this.label5.Text = "列数";
        this.txtFilePreviewMaxRows.DataValue = 10m;
        this.txtFilePreviewMaxRows.DataValueString = "10";
        this.txtFilePreviewMaxRows.DefaultValue = 10m;
        this.txtFilePreviewMaxRows.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.txtFilePreviewMaxRows.Location = new System.Drawing.Point(164, 49);
        this.txtFilePreviewMaxRows.Margin = new System.Windows.Forms.Padding(4);
        this.txtFilePreviewMaxRows.MaxLength = 2;
        this.txtFilePreviewMaxRows.MaxValue = 99m;
        this.txtFilePreviewMaxRows.MinValue = 1m;
        this.txtFilePreviewMaxRows.Name = "txtFilePreviewMaxRows";
        this.txtFilePreviewMaxRows.NumberFormat = "#,##0";
        this.txtFilePreviewMaxRows.Size = new System.Drawing.Size(42, 23);
        this.txtFilePreviewMaxRows.TabIndex = 4;
        this.txtFilePreviewMaxRows.Text = "10";
        this.txtFilePreviewMaxRows.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtFilePreviewMaxColumns.DataValue = 10m;
        this.txtFilePreviewMaxColumns.DataValueString = "10";
        this.txtFilePreviewMaxColumns.DefaultValue = 10m;
        this.txtFilePreviewMaxColumns.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.txtFilePreviewMaxColumns.Location = new System.Drawing.Point(61, 49);
        this.txtFilePreviewMaxColumns.Margin = new System.Windows.Forms.Padding(4);
        this.txtFilePreviewMaxColumns.MaxLength = 3;
        this.txtFilePreviewMaxColumns.MaxValue = 256m;
        this.txtFilePreviewMaxColumns.MinValue = 1m;
        this.txtFilePreviewMaxColumns.Name = "txtFilePreviewMaxColumns";
        this.txtFilePreviewMaxColumns.NumberFormat = "#,##0";
        this.txtFilePreviewMaxColumns.Size = new System.Drawing.Size(42, 23);
        this.txtFilePreviewMaxColumns.TabIndex = 2;
        this.txtFilePreviewMaxColumns.Text = "10";
        this.txtFilePreviewMaxColumns.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(19, 26);
        this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(210, 15);
        this.label4.TabIndex = 0;
        this.label4.Text = "ラベル差込フィールドの列・行表示の最大数";
        this.groupBox1.Controls.Add(this.label9);
        this.groupBox1.Controls.Add(this.cmbFontSize);
        this.groupBox1.Controls.Add(this.btnFont);
        this.groupBox1.Controls.Add(this.cmbFont);
        this.groupBox1.Location = new System.Drawing.Point(15, 167);
        this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
        this.groupBox1.Size = new System.Drawing.Size(481, 64);
        this.groupBox1.TabIndex = 1;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "テキストオブジェクトの初期フォント";
        this.label9.AutoSize = true;
        this.label9.Location = new System.Drawing.Point(302, 28);
        this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(35, 15);
        this.label9.TabIndex = 5;
        this.label9.Text = "サイズ";
        this.cmbFontSize.DataValue = 10m;
        this.cmbFontSize.DefaultValue = 10m;
        this.cmbFontSize.FormattingEnabled = true;
        this.cmbFontSize.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.cmbFontSize.IsEmptyPermit = false;
        this.cmbFontSize.IsMinus = false;
        this.cmbFontSize.Items.AddRange(new object[17]
        {
            "6", "8", "9", "10", "11", "12", "14", "16", "18", "20",
            "22", "24", "26", "28", "36", "48", "72"
        });
        this.cmbFontSize.Location = new System.Drawing.Point(345, 24);
        this.cmbFontSize.Margin = new System.Windows.Forms.Padding(4);
        this.cmbFontSize.MaxLength = 3;
        this.cmbFontSize.MaxValue = 300m;
        this.cmbFontSize.MinValue = 1m;
        this.cmbFontSize.Name = "cmbFontSize";
        this.cmbFontSize.NumberFormat = "#,##0";
        this.cmbFontSize.Size = new System.Drawing.Size(66, 23);
        this.cmbFontSize.TabIndex = 6;
        this.cmbFontSize.Leave += new System.EventHandler(cmbFontSize_Leave);
        this.btnFont.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnFont.BackgroundImage");
        this.btnFont.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.btnFont.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnFont.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
        this.btnFont.Location = new System.Drawing.Point(262, 23);
        this.btnFont.Margin = new System.Windows.Forms.Padding(4);
        this.btnFont.Name = "btnFont";
        this.btnFont.Size = new System.Drawing.Size(28, 25);
        this.btnFont.TabIndex = 4;
        this.btnFont.UseVisualStyleBackColor = true;
        this.btnFont.Click += new System.EventHandler(btnFont_Click);
        this.cmbFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbFont.FormattingEnabled = true;
        this.cmbFont.Items.AddRange(new object[121]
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
        this.cmbFont.Location = new System.Drawing.Point(21, 24);
        this.cmbFont.Margin = new System.Windows.Forms.Padding(4);
        this.cmbFont.Name = "cmbFont";
        this.cmbFont.Size = new System.Drawing.Size(233, 23);
        this.cmbFont.TabIndex = 3;
        this.cmbFont.SelectedIndexChanged += new System.EventHandler(cmbFont_SelectedIndexChanged);
        this.btnOpenFolder.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.btnOpenFolder.AutoSize = true;
        this.btnOpenFolder.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnOpenFolder.EndColor = System.Drawing.Color.LightCyan;
        this.btnOpenFolder.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
        this.btnOpenFolder.Location = new System.Drawing.Point(108, 424);
        this.btnOpenFolder.Margin = new System.Windows.Forms.Padding(4);
        this.btnOpenFolder.Name = "btnOpenFolder";
        this.btnOpenFolder.Size = new System.Drawing.Size(132, 25);
        this.btnOpenFolder.StartColor = System.Drawing.Color.LightCyan;
        this.btnOpenFolder.TabIndex = 6;
        this.btnOpenFolder.Text = "保存先フォルダを開く";
        this.btnOpenFolder.UseVisualStyleBackColor = true;
        this.btnOpenFolder.Click += new System.EventHandler(btnOpenFolder_Click);
        this.btnVersion.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.btnVersion.AutoSize = true;
        this.btnVersion.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnVersion.EndColor = System.Drawing.Color.LightCyan;
        this.btnVersion.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
        this.btnVersion.Location = new System.Drawing.Point(13, 424);
        this.btnVersion.Margin = new System.Windows.Forms.Padding(4);
        this.btnVersion.Name = "btnVersion";
        this.btnVersion.Size = new System.Drawing.Size(87, 25);
        this.btnVersion.StartColor = System.Drawing.Color.LightCyan;
        this.btnVersion.TabIndex = 5;
        this.btnVersion.Text = "バージョン情報";
        this.btnVersion.UseVisualStyleBackColor = true;
        this.btnVersion.Click += new System.EventHandler(btnVersion_Click);
        base.AcceptButton = this.btnOk;
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.White;
        base.CancelButton = this.btnCancel;
        base.ClientSize = new System.Drawing.Size(509, 462);
        base.Controls.Add(this.btnVersion);
        base.Controls.Add(this.btnOpenFolder);
        base.Controls.Add(this.groupBox1);
        base.Controls.Add(this.grpDetailsOption);
        base.Controls.Add(this.grpManual);
        base.Controls.Add(this.grpDataDisp);
        base.Controls.Add(this.grpColor);
        base.Controls.Add(this.btnCancel);
        base.Controls.Add(this.btnOk);
        base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        base.Margin = new System.Windows.Forms.Padding(4);
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "frmLayoutOption";
        base.ShowInTaskbar = false;
        base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "環境設定";
        this.grpColor.ResumeLayout(false);
        this.grpColor.PerformLayout();
        this.grpDataDisp.ResumeLayout(false);
        this.grpDataDisp.PerformLayout();
        this.grpManual.ResumeLayout(false);
        this.grpManual.PerformLayout();
        this.grpDetailsOption.ResumeLayout(false);
        this.grpDetailsOption.PerformLayout();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
