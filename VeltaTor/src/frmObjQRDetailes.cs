/*
 * Details dialog for a QR element: the settings RObjQR holds that frmObjQR does not show. SetObject
 * loads the encoding mode, error correction level, version lock, cell size (preset, cell size or
 * overall size), black-cell corrections, quiet zone, linking, encryption and extended error
 * correction; UpdateObject writes them back. Linking, encryption and extended error correction
 * apply to plain QR only (RQRCode passes them for QRType QR alone), so they are disabled for GS1QR.
 * Millimetre values are snapped to the printer resolution that SetObject stores.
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
/// QRコード詳細設定
/// </summary>
public class frmObjQRDetailes : Form
{
	/// <summary>
	/// Combo index to value, in the order the combos list them.
	/// </summary>
	private static readonly REnum.EnumMode[] modes = { REnum.EnumMode.Auto, REnum.EnumMode.Number, REnum.EnumMode.AlphaNumber, REnum.EnumMode.Bit8, REnum.EnumMode.Ideograp };
	/// <summary>
	/// Error correction levels in cmbLevel's order L, M, Q, H; both tables are indexed by combo
	/// position.
	/// </summary>
	private static readonly REnum.EnumLevel[] levels = { REnum.EnumLevel.L, REnum.EnumLevel.M, REnum.EnumLevel.Q, REnum.EnumLevel.H };

	private RResolution.SizeDecimal printerRealDPI;

	private ComboBox cmbMode, cmbLevel, cmbVersion, cmbSize;
	private RadioButton rdoEasy, rdoCellSize, rdoWholeSize;
	private RNumTextBox txtCellSize, txtWholeSize, txtCorrectWidth, txtCorrectHeight, txtQuietZone, txtLinkCount, txtLinkId;
	private GroupBox grpQROnly;
	private CheckBox chkEncryption, chkCharEx;
	private TextBox txtPassword;
	private RGradientButton btnOk, btnCancel;

	public frmObjQRDetailes()
	{
		InitializeComponent();
	}

	private void rdoKind_CheckedChanged(object sender, EventArgs e)
	{
		this.SetControlEnabled();
	}

	private void cmbSize_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Fills the cell size box with the preset cell width for the selected index, snapped
		// horizontally.
		this.txtCellSize.DataValue = RResolution.ReCalcMMAtDpi(RObjQR.GetCellWidth(this.cmbSize.SelectedIndex), this.printerRealDPI.Width);
	}

	private void txtMm_Leave(object sender, EventArgs e)
	{
		RNumTextBox txt = (RNumTextBox)sender;
		// Shared by txtCellSize and txtQuietZone; both are horizontal, so both use the Width
		// resolution.
		txt.DataValue = RResolution.ReCalcMMAtDpi(txt.DataValue, this.printerRealDPI.Width);
	}

	private void btnOk_Click(object sender, EventArgs e)
	{
		// Moves focus so the box being edited raises Leave before the dialog closes.
		this.btnOk.Focus();
	}

	/// <summary>
	/// 画面へ設定する
	/// </summary>
	public void SetObject(RObjQR obj, RResolution.SizeDecimal dpi)
	{
		this.printerRealDPI = dpi;
		// Array.IndexOf gives -1 for a value missing from the table, which leaves the combo empty.
		this.cmbMode.SelectedIndex = Array.IndexOf(modes, obj.Mode);
		this.cmbLevel.SelectedIndex = Array.IndexOf(levels, obj.Level);
		// The version index is stored as is: 0 is 自動 and 1 to 40 are the versions.
		this.cmbVersion.SelectedIndex = obj.VersionLock;

		this.rdoEasy.Checked = obj.SettingKind == RObjQR.EnumSettingKind.Easy;
		this.rdoCellSize.Checked = obj.SettingKind == RObjQR.EnumSettingKind.CellSize;
		this.rdoWholeSize.Checked = obj.SettingKind == RObjQR.EnumSettingKind.WholeSize;
		// Selecting the preset fills the cell size; the stored cell size then overwrites it.
		this.cmbSize.SelectedIndex = obj.EasySize;
		this.txtCellSize.DataValue = RResolution.ReCalcMMAtDpi(obj.CellSize, this.printerRealDPI.Width);
		this.txtWholeSize.DataValue = obj.WholeSize;
		// Corrections are signed dot counts, allowed from -99 to 99 by their boxes.
		this.txtCorrectWidth.DataValue = obj.CorrectWidth;
		this.txtCorrectHeight.DataValue = obj.CorrectHeight;
		this.txtQuietZone.DataValue = RResolution.ReCalcMMAtDpi(obj.QuietZone, this.printerRealDPI.Width);

		this.txtLinkCount.DataValue = obj.LinkCount;
		this.txtLinkId.DataValue = obj.LinkId;
		this.chkEncryption.Checked = obj.Encryption == REnum.EnumEncryption.On;
		this.txtPassword.Text = obj.Password;
		this.chkCharEx.Checked = obj.CharEx == REnum.EnumCharEx.On;
		// For GS1QR the group is only disabled; its values are still loaded here and written back
		// by UpdateObject.
		this.grpQROnly.Enabled = obj.QRType == REnum.EnumQROption.QR;

		// Run directly as well, in case no radio's Checked state changed above.
		this.SetControlEnabled();
	}

	/// <summary>
	/// オブジェクトへ設定する
	/// </summary>
	public void UpdateObject(RObjQR obj)
	{
		// Math.Max turns an empty selection (-1) into index 0, so Auto and L are the fallbacks.
		obj.Mode = modes[Math.Max(this.cmbMode.SelectedIndex, 0)];
		obj.Level = levels[Math.Max(this.cmbLevel.SelectedIndex, 0)];
		obj.VersionLock = this.cmbVersion.SelectedIndex;

		if (this.rdoEasy.Checked)
		{
			obj.SettingKind = RObjQR.EnumSettingKind.Easy;
		}
		else if (this.rdoCellSize.Checked)
		{
			obj.SettingKind = RObjQR.EnumSettingKind.CellSize;
		}
		else
		{
			// WholeSize is stored when neither of the other radios is checked.
			obj.SettingKind = RObjQR.EnumSettingKind.WholeSize;
		}
		obj.EasySize = this.cmbSize.SelectedIndex;
		obj.CellSize = this.txtCellSize.DataValue;
		obj.WholeSize = this.txtWholeSize.DataValue;
		// The boxes use the ##0 format, and the cast to int drops any fraction.
		obj.CorrectWidth = (int)this.txtCorrectWidth.DataValue;
		obj.CorrectHeight = (int)this.txtCorrectHeight.DataValue;
		obj.QuietZone = this.txtQuietZone.DataValue;

		obj.LinkCount = (int)this.txtLinkCount.DataValue;
		obj.LinkId = (int)this.txtLinkId.DataValue;
		obj.Encryption = this.chkEncryption.Checked ? REnum.EnumEncryption.On : REnum.EnumEncryption.Off;
		obj.Password = this.txtPassword.Text;
		obj.CharEx = this.chkCharEx.Checked ? REnum.EnumCharEx.On : REnum.EnumCharEx.Off;
	}

	private void SetControlEnabled()
	{
		// The three radios share grpSize, so only one is checked at a time, and only its input is
		// enabled.
		this.cmbSize.Enabled = this.rdoEasy.Checked;
		this.txtCellSize.Enabled = this.rdoCellSize.Checked;
		this.txtWholeSize.Enabled = this.rdoWholeSize.Checked;
	}

	/// <summary>
	/// Adds a caption and a number box to a container.
	/// </summary>
	private static RNumTextBox AddNumBox(Control parent, string caption, string unit, int y, string format, decimal min, decimal max)
	{
		// IsMinus is set only when the minimum is negative, as for the two correction boxes.
		RNumTextBox txt = new RNumTextBox { Location = new Point(130, y), Size = new Size(70, 23), NumberFormat = format, IsMinus = min < 0, MinValue = min, MaxValue = max, TextAlign = HorizontalAlignment.Right, ImeMode = ImeMode.Disable };
		parent.Controls.Add(new Label { Text = caption, Location = new Point(12, y + 3), AutoSize = true });
		parent.Controls.Add(txt);
		parent.Controls.Add(new Label { Text = unit, Location = new Point(205, y + 3), AutoSize = true });
		return txt;
	}

	/// <summary>
	/// Builds a fixed drop-down list with a caption label; the caller supplies the item order that
	/// the index tables depend on.
	/// </summary>
	private static ComboBox AddCombo(Control parent, string caption, int y, object[] items)
	{
		ComboBox cmb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, y), Size = new Size(150, 23) };
		cmb.Items.AddRange(items);
		parent.Controls.Add(new Label { Text = caption, Location = new Point(12, y + 3), AutoSize = true });
		parent.Controls.Add(cmb);
		return cmb;
	}

	/// <summary>
	/// The version list has 41 entries, so an entry's index equals its version number and index 0
	/// is 自動.
	/// </summary>
	private void InitializeComponent()
	{
		GroupBox grpCode = new GroupBox { Text = "コード", Location = new Point(12, 10), Size = new Size(300, 115) };
		this.cmbMode = AddCombo(grpCode, "モード", 20, new object[] { "自動", "数字", "英数字", "8ビット", "漢字" });
		this.cmbLevel = AddCombo(grpCode, "誤り訂正レベル", 50, new object[] { "L (7%)", "M (15%)", "Q (25%)", "H (30%)" });
		object[] versions = new object[41];
		versions[0] = "自動";
		for (int i = 1; i <= 40; i++)
		{
			versions[i] = i.ToString();
		}
		this.cmbVersion = AddCombo(grpCode, "バージョン", 80, versions);

		GroupBox grpSize = new GroupBox { Text = "サイズ", Location = new Point(12, 130), Size = new Size(300, 115) };
		this.rdoEasy = new RadioButton { Text = "簡易設定", Location = new Point(12, 22), AutoSize = true };
		this.cmbSize = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, 20), Size = new Size(70, 23) };
		this.cmbSize.Items.AddRange(new object[] { "小", "中", "大" });
		this.rdoCellSize = new RadioButton { Text = "セルサイズ", Location = new Point(12, 52), AutoSize = true };
		this.txtCellSize = new RNumTextBox { Location = new Point(130, 50), Size = new Size(70, 23), NumberFormat = "##0.000", MaxValue = 9.999m, TextAlign = HorizontalAlignment.Right, ImeMode = ImeMode.Disable };
		this.rdoWholeSize = new RadioButton { Text = "全体サイズ", Location = new Point(12, 82), AutoSize = true };
		this.txtWholeSize = new RNumTextBox { Location = new Point(130, 80), Size = new Size(70, 23), NumberFormat = "##0.0", MaxValue = 999.9m, TextAlign = HorizontalAlignment.Right, ImeMode = ImeMode.Disable };
		grpSize.Controls.AddRange(new Control[] { this.rdoEasy, this.cmbSize, this.rdoCellSize, this.txtCellSize, this.rdoWholeSize, this.txtWholeSize,
			new Label { Text = "mm", Location = new Point(205, 53), AutoSize = true }, new Label { Text = "mm", Location = new Point(205, 83), AutoSize = true } });

		GroupBox grpCorrect = new GroupBox { Text = "補正", Location = new Point(325, 10), Size = new Size(300, 115) };
		this.txtCorrectWidth = AddNumBox(grpCorrect, "黒セル幅補正", "dot", 20, "##0", -99m, 99m);
		this.txtCorrectHeight = AddNumBox(grpCorrect, "黒セル高さ補正", "dot", 50, "##0", -99m, 99m);
		this.txtQuietZone = AddNumBox(grpCorrect, "クワイエットゾーン", "mm", 80, "##0.000", 0m, 99.999m);

		this.grpQROnly = new GroupBox { Text = "QRのみ", Location = new Point(325, 130), Size = new Size(300, 145) };
		this.txtLinkCount = AddNumBox(this.grpQROnly, "連結数", "", 20, "##0", 0m, 16m);
		this.txtLinkId = AddNumBox(this.grpQROnly, "連結番号", "", 50, "##0", 0m, 16m);
		this.chkEncryption = new CheckBox { Text = "暗号化", Location = new Point(12, 82), AutoSize = true };
		this.txtPassword = new TextBox { Location = new Point(130, 80), Size = new Size(150, 23), ImeMode = ImeMode.Disable, UseSystemPasswordChar = true };
		this.chkCharEx = new CheckBox { Text = "拡張エラー訂正", Location = new Point(12, 112), AutoSize = true };
		this.grpQROnly.Controls.AddRange(new Control[] { this.chkEncryption, this.txtPassword, this.chkCharEx });

		this.btnOk = new RGradientButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(440, 288), Size = new Size(88, 25), StartColor = Color.LightCyan, EndColor = Color.LightCyan };
		this.btnCancel = new RGradientButton { Text = "キャンセル", DialogResult = DialogResult.Cancel, Location = new Point(537, 288), Size = new Size(88, 25), StartColor = Color.LightCyan, EndColor = Color.LightCyan };

		this.rdoEasy.CheckedChanged += this.rdoKind_CheckedChanged;
		this.rdoCellSize.CheckedChanged += this.rdoKind_CheckedChanged;
		this.rdoWholeSize.CheckedChanged += this.rdoKind_CheckedChanged;
		this.cmbSize.SelectedIndexChanged += this.cmbSize_SelectedIndexChanged;
		this.txtCellSize.Leave += this.txtMm_Leave;
		this.txtQuietZone.Leave += this.txtMm_Leave;
		this.btnOk.Click += this.btnOk_Click;

		this.Controls.AddRange(new Control[] { grpCode, grpSize, grpCorrect, this.grpQROnly, this.btnOk, this.btnCancel });
		this.AcceptButton = this.btnOk;
		this.CancelButton = this.btnCancel;
		this.AutoScaleMode = AutoScaleMode.None;
		this.BackColor = Color.White;
		this.ClientSize = new Size(638, 325);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = "QRコード詳細設定";
	}
}
