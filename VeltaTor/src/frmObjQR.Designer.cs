using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CustomComponent;
using DalraNor.SakuraBar.AutoInput;
using DalraNor.SakuraBar.BarcodeInput;
using DalraNor.SakuraBar.FileColumnInput;
using static DalraNor.SakuraBar.REnum;
using DalraNor.SakuraBar.SelectAlign;

namespace VeltaTor
{
	partial class frmObjQR
	{
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if ((disposing)) {
				this._Dispose(disposing);
				if ((components != null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmObjQR));
			this.grpInData = new GroupBox();
			this.rdoTextData = new RadioButton();
			this.rBarcodeInput = new RBarcodeInput();
			this.rdoAutoCount = new RadioButton();
			this.rAutoInputBarcode = new RAutoInputBarcode();
			this.rdoTextFile = new RadioButton();
			this.rFileColumnInput = new RFileColumnInput();
			this.grpText = new GroupBox();
			this.btnShapeText = new RGradientButton();
			this.groupBox2 = new GroupBox();
			this.rdoOptionScaleDown = new RadioButton();
			this.rdoOptionEqual = new RadioButton();
			this.rdoOptionCut = new RadioButton();
			this.rdoOptionAuto = new RadioButton();
			this.grpOption = new GroupBox();
			this.cmbRotate = new ComboBox();
			this.label7 = new Label();
			this.pnlForeColor = new RGradientPanel();
			this.label5 = new Label();
			this.btnShape = new RGradientButton();
			this.lblModel = new Label();
			this.btnCancel = new RGradientButton();
			this.btnOk = new RGradientButton();
			this.cmbModel = new ComboBox();
			this.grpBarcode = new GroupBox();
			this.label2 = new Label();
			this.cmbQRType = new ComboBox();
			this.btnDetailes = new RGradientButton();
			this.chkLock = new CheckBox();
			this.pnlFooter = new Panel();
			this.grpFont = new GroupBox();
			this.label14 = new Label();
			this.cmbRotateFont = new ComboBox();
			this.groupBox3 = new GroupBox();
			this.label9 = new Label();
			this.label8 = new Label();
			this.txtExpRateH = new RNumTextBox();
			this.txtExpRateV = new RNumTextBox();
			this.label6 = new Label();
			this.label4 = new Label();
			this.pnlForeColorFont = new RGradientPanel();
			this.label1 = new Label();
			this.btnFont = new RGradientButton();
			this.label3 = new Label();
			this.cmbFontSize = new RNumComboBox();
			this.cmbFont = new RFontComboBox();
			this.pnlMain = new Panel();
			this.panel1 = new Panel();
			this.rSelectAlignButtons = new RSelectAlignButtons();
			this.grpInData.SuspendLayout();
			this.grpText.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.grpOption.SuspendLayout();
			this.grpBarcode.SuspendLayout();
			this.pnlFooter.SuspendLayout();
			this.grpFont.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			//
			// grpInData
			//
			this.grpInData.Controls.Add(this.rdoTextData);
			this.grpInData.Controls.Add(this.rBarcodeInput);
			this.grpInData.Controls.Add(this.rdoAutoCount);
			this.grpInData.Controls.Add(this.rAutoInputBarcode);
			this.grpInData.Controls.Add(this.rdoTextFile);
			this.grpInData.Controls.Add(this.rFileColumnInput);
			this.grpInData.Dock = DockStyle.Top;
			this.grpInData.Location = new Point(0, 46);
			this.grpInData.Name = "grpInData";
			this.grpInData.Size = new Size(677, 419);
			this.grpInData.TabIndex = 1;
			this.grpInData.TabStop = false;
			//
			// rdoTextData
			//
			this.rdoTextData.AutoSize = true;
			this.rdoTextData.Checked = true;
			this.rdoTextData.ForeColor = Color.FromArgb(0, 84, 227);
			this.rdoTextData.Location = new Point(14, 13);
			this.rdoTextData.Name = "rdoTextData";
			this.rdoTextData.Size = new Size(253, 19);
			this.rdoTextData.TabIndex = 0;
			this.rdoTextData.TabStop = true;
			this.rdoTextData.Text = "差込データの数まで同じQRコードを作成する場合";
			this.rdoTextData.UseVisualStyleBackColor = true;
			this.rdoTextData.CheckedChanged += new System.EventHandler(this.rdoTextData_CheckedChanged);
			//
			// rBarcodeInput
			//
			this.rBarcodeInput.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.rBarcodeInput.CheckDigit = -1;
			this.rBarcodeInput.Data1 = "";
			this.rBarcodeInput.Data2 = "";
			this.rBarcodeInput.DataInputLength = 0;
			this.rBarcodeInput.Location = new Point(5, 13);
			this.rBarcodeInput.Margin = new Padding(5);
			this.rBarcodeInput.Name = "rBarcodeInput";
			this.rBarcodeInput.Seguments = 22;
			this.rBarcodeInput.Size = new Size(665, 98);
			this.rBarcodeInput.StartCode = -1;
			this.rBarcodeInput.StopCode = -1;
			this.rBarcodeInput.TabIndex = 9;
			//
			// rdoAutoCount
			//
			this.rdoAutoCount.AutoSize = true;
			this.rdoAutoCount.ForeColor = Color.FromArgb(0, 84, 227);
			this.rdoAutoCount.Location = new Point(13, 119);
			this.rdoAutoCount.Name = "rdoAutoCount";
			this.rdoAutoCount.Size = new Size(263, 19);
			this.rdoAutoCount.TabIndex = 2;
			this.rdoAutoCount.Text = "連続したQRコードを作成する場合（連番、コピー）";
			this.rdoAutoCount.UseVisualStyleBackColor = true;
			this.rdoAutoCount.CheckedChanged += new System.EventHandler(this.rdoTextData_CheckedChanged);
			//
			// rAutoInputBarcode
			//
			this.rAutoInputBarcode.AddNum = 1;
			this.rAutoInputBarcode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.rAutoInputBarcode.CheckDigit = -1;
			this.rAutoInputBarcode.CopyNum = 1;
			this.rAutoInputBarcode.Data2 = "";
			this.rAutoInputBarcode.Format = 1;
			this.rAutoInputBarcode.HeadStr = "";
			this.rAutoInputBarcode.IncNum = 1;
			this.rAutoInputBarcode.Location = new Point(5, 120);
			this.rAutoInputBarcode.Margin = new Padding(5);
			this.rAutoInputBarcode.Name = "rAutoInputBarcode";
			this.rAutoInputBarcode.Seguments = 22;
			this.rAutoInputBarcode.Size = new Size(664, 85);
			this.rAutoInputBarcode.StartCode = -1;
			this.rAutoInputBarcode.StartNum = 1M;
			this.rAutoInputBarcode.StopCode = -1;
			this.rAutoInputBarcode.TabIndex = 8;
			//
			// rdoTextFile
			//
			this.rdoTextFile.AutoSize = true;
			this.rdoTextFile.ForeColor = Color.FromArgb(0, 84, 227);
			this.rdoTextFile.Location = new Point(13, 213);
			this.rdoTextFile.Name = "rdoTextFile";
			this.rdoTextFile.Size = new Size(179, 19);
			this.rdoTextFile.TabIndex = 4;
			this.rdoTextFile.Text = "ファイルからデータを差し込む場合";
			this.rdoTextFile.UseVisualStyleBackColor = true;
			this.rdoTextFile.CheckedChanged += new System.EventHandler(this.rdoTextData_CheckedChanged);
			//
			// rFileColumnInput
			//
			this.rFileColumnInput.AI = new string[] { "" };
			this.rFileColumnInput.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.rFileColumnInput.Barcode = EnumBarcode.QR;
			this.rFileColumnInput.Column = new int[] { 1 };
			this.rFileColumnInput.ColumnCheck = new bool[] { true, false, false, false, false, false, false, false, false, false };
			this.rFileColumnInput.InputType = RFileColumnInput.EnumInputType.QR;
			this.rFileColumnInput.IsFullData = false;
			this.rFileColumnInput.IsSSInData = false;
			this.rFileColumnInput.Location = new Point(5, 214);
			this.rFileColumnInput.Margin = new Padding(4);
			this.rFileColumnInput.Name = "rFileColumnInput";
			this.rFileColumnInput.Separator = 0;
			this.rFileColumnInput.Size = new Size(664, 198);
			this.rFileColumnInput.TabIndex = 5;
			//
			// grpText
			//
			this.grpText.Controls.Add(this.btnShapeText);
			this.grpText.Controls.Add(this.groupBox2);
			this.grpText.Dock = DockStyle.Top;
			this.grpText.Location = new Point(0, 666);
			this.grpText.Margin = new Padding(2);
			this.grpText.Name = "grpText";
			this.grpText.Padding = new Padding(4);
			this.grpText.Size = new Size(507, 130);
			this.grpText.TabIndex = 8;
			this.grpText.TabStop = false;
			this.grpText.Text = "その他";
			//
			// btnShapeText
			//
			this.btnShapeText.AutoSize = true;
			this.btnShapeText.Cursor = Cursors.Hand;
			this.btnShapeText.EndColor = Color.FromArgb(255, 230, 255);
			this.btnShapeText.GradientMode = LinearGradientMode.ForwardDiagonal;
			this.btnShapeText.Location = new Point(8, 23);
			this.btnShapeText.Margin = new Padding(4);
			this.btnShapeText.Name = "btnShapeText";
			this.btnShapeText.Size = new Size(133, 25);
			this.btnShapeText.StartColor = Color.FromArgb(255, 230, 255);
			this.btnShapeText.TabIndex = 0;
			this.btnShapeText.Text = "図形と組み合わせる";
			this.btnShapeText.UseVisualStyleBackColor = true;
			this.btnShapeText.Click += new System.EventHandler(this.btnShape_Click);
			//
			// groupBox2
			//
			this.groupBox2.Controls.Add(this.rdoOptionScaleDown);
			this.groupBox2.Controls.Add(this.rdoOptionEqual);
			this.groupBox2.Controls.Add(this.rdoOptionCut);
			this.groupBox2.Controls.Add(this.rdoOptionAuto);
			this.groupBox2.Location = new Point(149, 16);
			this.groupBox2.Margin = new Padding(4);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new Padding(4);
			this.groupBox2.Size = new Size(302, 109);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			//
			// rdoOptionScaleDown
			//
			this.rdoOptionScaleDown.AutoSize = true;
			this.rdoOptionScaleDown.Location = new Point(8, 86);
			this.rdoOptionScaleDown.Margin = new Padding(4);
			this.rdoOptionScaleDown.Name = "rdoOptionScaleDown";
			this.rdoOptionScaleDown.Size = new Size(194, 19);
			this.rdoOptionScaleDown.TabIndex = 3;
			this.rdoOptionScaleDown.Text = "入りきらない場合は自動で縮小する";
			this.rdoOptionScaleDown.UseVisualStyleBackColor = true;
			//
			// rdoOptionEqual
			//
			this.rdoOptionEqual.AutoSize = true;
			this.rdoOptionEqual.Location = new Point(8, 62);
			this.rdoOptionEqual.Margin = new Padding(4);
			this.rdoOptionEqual.Name = "rdoOptionEqual";
			this.rdoOptionEqual.Size = new Size(73, 19);
			this.rdoOptionEqual.TabIndex = 2;
			this.rdoOptionEqual.Text = "均等割付";
			this.rdoOptionEqual.UseVisualStyleBackColor = true;
			//
			// rdoOptionCut
			//
			this.rdoOptionCut.AutoSize = true;
			this.rdoOptionCut.Location = new Point(8, 15);
			this.rdoOptionCut.Margin = new Padding(4);
			this.rdoOptionCut.Name = "rdoOptionCut";
			this.rdoOptionCut.Size = new Size(217, 19);
			this.rdoOptionCut.TabIndex = 0;
			this.rdoOptionCut.Text = "折り返しせず、入りきらない分はカットする";
			this.rdoOptionCut.UseVisualStyleBackColor = true;
			//
			// rdoOptionAuto
			//
			this.rdoOptionAuto.AutoSize = true;
			this.rdoOptionAuto.Checked = true;
			this.rdoOptionAuto.Location = new Point(8, 39);
			this.rdoOptionAuto.Margin = new Padding(4);
			this.rdoOptionAuto.Name = "rdoOptionAuto";
			this.rdoOptionAuto.Size = new Size(134, 19);
			this.rdoOptionAuto.TabIndex = 1;
			this.rdoOptionAuto.TabStop = true;
			this.rdoOptionAuto.Text = "文字を自動で折り返す";
			this.rdoOptionAuto.UseVisualStyleBackColor = true;
			//
			// grpOption
			//
			this.grpOption.Controls.Add(this.cmbRotate);
			this.grpOption.Controls.Add(this.label7);
			this.grpOption.Controls.Add(this.pnlForeColor);
			this.grpOption.Controls.Add(this.label5);
			this.grpOption.Controls.Add(this.btnShape);
			this.grpOption.Dock = DockStyle.Top;
			this.grpOption.Location = new Point(0, 465);
			this.grpOption.Margin = new Padding(2);
			this.grpOption.Name = "grpOption";
			this.grpOption.Size = new Size(507, 105);
			this.grpOption.TabIndex = 2;
			this.grpOption.TabStop = false;
			this.grpOption.Text = "その他";
			//
			// cmbRotate
			//
			this.cmbRotate.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbRotate.FormattingEnabled = true;
			this.cmbRotate.Items.AddRange(new object[] { "なし", "90°", "180°", "270°" });
			this.cmbRotate.Location = new Point(271, 24);
			this.cmbRotate.Name = "cmbRotate";
			this.cmbRotate.Size = new Size(69, 23);
			this.cmbRotate.TabIndex = 2;
			//
			// label7
			//
			this.label7.AutoSize = true;
			this.label7.Location = new Point(232, 27);
			this.label7.Name = "label7";
			this.label7.Size = new Size(31, 15);
			this.label7.TabIndex = 1;
			this.label7.Text = "回転";
			//
			// pnlForeColor
			//
			this.pnlForeColor.BackColor = Color.Black;
			this.pnlForeColor.BorderColor = Color.FromArgb(0, 0, 0);
			this.pnlForeColor.BorderStyleEx = RGradientPanel.EnumBorderStyles.FixedSingle;
			this.pnlForeColor.Cursor = Cursors.Hand;
			this.pnlForeColor.GradientMode = LinearGradientMode.Horizontal;
			this.pnlForeColor.GradientOn = false;
			this.pnlForeColor.LineColor = Color.FromArgb(0, 0, 0);
			this.pnlForeColor.LineSizeBottom = 0.25M;
			this.pnlForeColor.LineSizeCircle = 0.25M;
			this.pnlForeColor.LineSizeDiagonal = 0.25M;
			this.pnlForeColor.LineSizeLeft = 0.25M;
			this.pnlForeColor.LineSizeRight = 0.25M;
			this.pnlForeColor.LineSizeTop = 0.25M;
			this.pnlForeColor.Location = new Point(171, 22);
			this.pnlForeColor.Name = "pnlForeColor";
			this.pnlForeColor.Size = new Size(55, 27);
			this.pnlForeColor.TabIndex = 4;
			this.pnlForeColor.Click += new System.EventHandler(this.pnlForeColor_Click);
			//
			// label5
			//
			this.label5.AutoSize = true;
			this.label5.Location = new Point(145, 27);
			this.label5.Name = "label5";
			this.label5.Size = new Size(19, 15);
			this.label5.TabIndex = 3;
			this.label5.Text = "色";
			//
			// btnShape
			//
			this.btnShape.AutoSize = true;
			this.btnShape.Cursor = Cursors.Hand;
			this.btnShape.EndColor = Color.FromArgb(255, 230, 255);
			this.btnShape.GradientMode = LinearGradientMode.ForwardDiagonal;
			this.btnShape.Location = new Point(7, 22);
			this.btnShape.Name = "btnShape";
			this.btnShape.Size = new Size(132, 25);
			this.btnShape.StartColor = Color.FromArgb(255, 230, 255);
			this.btnShape.TabIndex = 0;
			this.btnShape.Text = "図形と組み合わせる";
			this.btnShape.UseVisualStyleBackColor = true;
			this.btnShape.Click += new System.EventHandler(this.btnShape_Click);
			//
			// lblModel
			//
			this.lblModel.AutoSize = true;
			this.lblModel.Location = new Point(13, 21);
			this.lblModel.Name = "lblModel";
			this.lblModel.Size = new Size(35, 15);
			this.lblModel.TabIndex = 0;
			this.lblModel.Text = "モデル";
			this.lblModel.TextAlign = ContentAlignment.TopRight;
			//
			// btnCancel
			//
			this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnCancel.Cursor = Cursors.Hand;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.EndColor = Color.LightCyan;
			this.btnCancel.GradientMode = LinearGradientMode.ForwardDiagonal;
			this.btnCancel.Location = new Point(639, 13);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 25);
			this.btnCancel.StartColor = Color.LightCyan;
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			//
			// btnOk
			//
			this.btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnOk.Cursor = Cursors.Hand;
			this.btnOk.EndColor = Color.LightCyan;
			this.btnOk.GradientMode = LinearGradientMode.ForwardDiagonal;
			this.btnOk.Location = new Point(558, 13);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(75, 25);
			this.btnOk.StartColor = Color.LightCyan;
			this.btnOk.TabIndex = 5;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			//
			// cmbModel
			//
			this.cmbModel.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbModel.Enabled = false;
			this.cmbModel.FormattingEnabled = true;
			this.cmbModel.Items.AddRange(new object[] { "モデル２" });
			this.cmbModel.Location = new Point(53, 16);
			this.cmbModel.Name = "cmbModel";
			this.cmbModel.Size = new Size(121, 23);
			this.cmbModel.TabIndex = 0;
			//
			// grpBarcode
			//
			this.grpBarcode.Controls.Add(this.label2);
			this.grpBarcode.Controls.Add(this.cmbQRType);
			this.grpBarcode.Controls.Add(this.lblModel);
			this.grpBarcode.Controls.Add(this.cmbModel);
			this.grpBarcode.Controls.Add(this.btnDetailes);
			this.grpBarcode.Dock = DockStyle.Top;
			this.grpBarcode.Location = new Point(0, 0);
			this.grpBarcode.Name = "grpBarcode";
			this.grpBarcode.Size = new Size(677, 46);
			this.grpBarcode.TabIndex = 0;
			this.grpBarcode.TabStop = false;
			this.grpBarcode.Text = "QRコード設定";
			//
			// label2
			//
			this.label2.AutoSize = true;
			this.label2.Location = new Point(190, 21);
			this.label2.Name = "label2";
			this.label2.Size = new Size(31, 15);
			this.label2.TabIndex = 3;
			this.label2.Text = "種類";
			this.label2.TextAlign = ContentAlignment.TopRight;
			//
			// cmbQRType
			//
			this.cmbQRType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbQRType.FormattingEnabled = true;
			this.cmbQRType.Items.AddRange(new object[] { "QR", "GS1QR", "GS1QR目視文字" });
			this.cmbQRType.Location = new Point(225, 16);
			this.cmbQRType.Name = "cmbQRType";
			this.cmbQRType.Size = new Size(121, 23);
			this.cmbQRType.TabIndex = 1;
			this.cmbQRType.SelectedIndexChanged += new System.EventHandler(this.cmbQRType_SelectedIndexChanged);
			//
			// btnDetailes
			//
			this.btnDetailes.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnDetailes.AutoSize = true;
			this.btnDetailes.Cursor = Cursors.Hand;
			this.btnDetailes.EndColor = Color.FromArgb(255, 230, 255);
			this.btnDetailes.GradientMode = LinearGradientMode.ForwardDiagonal;
			this.btnDetailes.Location = new Point(595, 14);
			this.btnDetailes.Name = "btnDetailes";
			this.btnDetailes.Size = new Size(75, 25);
			this.btnDetailes.StartColor = Color.FromArgb(255, 230, 255);
			this.btnDetailes.TabIndex = 2;
			this.btnDetailes.Text = "詳細設定";
			this.btnDetailes.UseVisualStyleBackColor = true;
			this.btnDetailes.Click += new System.EventHandler(this.btnDetails_Click);
			//
			// chkLock
			//
			this.chkLock.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.chkLock.AutoSize = true;
			this.chkLock.Location = new Point(496, 17);
			this.chkLock.Name = "chkLock";
			this.chkLock.Size = new Size(52, 19);
			this.chkLock.TabIndex = 4;
			this.chkLock.Text = "ロック";
			this.chkLock.UseVisualStyleBackColor = true;
			//
			// pnlFooter
			//
			this.pnlFooter.Controls.Add(this.btnCancel);
			this.pnlFooter.Controls.Add(this.btnOk);
			this.pnlFooter.Controls.Add(this.chkLock);
			this.pnlFooter.Dock = DockStyle.Bottom;
			this.pnlFooter.Location = new Point(0, 600);
			this.pnlFooter.Name = "pnlFooter";
			this.pnlFooter.Size = new Size(718, 45);
			this.pnlFooter.TabIndex = 8;
			//
			// grpFont
			//
			this.grpFont.Controls.Add(this.label14);
			this.grpFont.Controls.Add(this.cmbRotateFont);
			this.grpFont.Controls.Add(this.groupBox3);
			this.grpFont.Controls.Add(this.pnlForeColorFont);
			this.grpFont.Controls.Add(this.label1);
			this.grpFont.Controls.Add(this.btnFont);
			this.grpFont.Controls.Add(this.label3);
			this.grpFont.Controls.Add(this.cmbFontSize);
			this.grpFont.Controls.Add(this.cmbFont);
			this.grpFont.Dock = DockStyle.Top;
			this.grpFont.Location = new Point(0, 570);
			this.grpFont.Margin = new Padding(2);
			this.grpFont.Name = "grpFont";
			this.grpFont.Padding = new Padding(4);
			this.grpFont.Size = new Size(507, 96);
			this.grpFont.TabIndex = 4;
			this.grpFont.TabStop = false;
			this.grpFont.Text = "フォント";
			//
			// label14
			//
			this.label14.AutoSize = true;
			this.label14.Location = new Point(283, 25);
			this.label14.Margin = new Padding(4, 0, 4, 0);
			this.label14.Name = "label14";
			this.label14.Size = new Size(31, 15);
			this.label14.TabIndex = 0;
			this.label14.Text = "回転";
			//
			// cmbRotateFont
			//
			this.cmbRotateFont.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbRotateFont.FormattingEnabled = true;
			this.cmbRotateFont.Items.AddRange(new object[] { "なし", "90°", "180°", "270°" });
			this.cmbRotateFont.Location = new Point(322, 20);
			this.cmbRotateFont.Margin = new Padding(4);
			this.cmbRotateFont.Name = "cmbRotateFont";
			this.cmbRotateFont.Size = new Size(57, 23);
			this.cmbRotateFont.TabIndex = 1;
			//
			// groupBox3
			//
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.txtExpRateH);
			this.groupBox3.Controls.Add(this.txtExpRateV);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Location = new Point(387, 12);
			this.groupBox3.Margin = new Padding(4);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Padding = new Padding(4);
			this.groupBox3.Size = new Size(104, 78);
			this.groupBox3.TabIndex = 7;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "拡大";
			//
			// label9
			//
			this.label9.AutoSize = true;
			this.label9.Location = new Point(75, 53);
			this.label9.Margin = new Padding(4, 0, 4, 0);
			this.label9.Name = "label9";
			this.label9.Size = new Size(17, 15);
			this.label9.TabIndex = 6;
			this.label9.Text = "%";
			//
			// label8
			//
			this.label8.AutoSize = true;
			this.label8.Location = new Point(75, 23);
			this.label8.Margin = new Padding(4, 0, 4, 0);
			this.label8.Name = "label8";
			this.label8.Size = new Size(17, 15);
			this.label8.TabIndex = 5;
			this.label8.Text = "%";
			//
			// txtExpRateH
			//
			this.txtExpRateH.DataValue = 100M;
			this.txtExpRateH.DataValueString = "100";
			this.txtExpRateH.DefaultValue = 100M;
			this.txtExpRateH.ImeMode = ImeMode.Disable;
			this.txtExpRateH.Location = new Point(33, 49);
			this.txtExpRateH.Margin = new Padding(4);
			this.txtExpRateH.MaxLength = 3;
			this.txtExpRateH.MaxValue = 999M;
			this.txtExpRateH.MinValue = 100M;
			this.txtExpRateH.Name = "txtExpRateH";
			this.txtExpRateH.NumberFormat = "##0";
			this.txtExpRateH.Size = new Size(33, 23);
			this.txtExpRateH.TabIndex = 4;
			this.txtExpRateH.Text = "100";
			this.txtExpRateH.TextAlign = HorizontalAlignment.Right;
			//
			// txtExpRateV
			//
			this.txtExpRateV.DataValue = 100M;
			this.txtExpRateV.DataValueString = "100";
			this.txtExpRateV.DefaultValue = 100M;
			this.txtExpRateV.ImeMode = ImeMode.Disable;
			this.txtExpRateV.Location = new Point(34, 19);
			this.txtExpRateV.Margin = new Padding(4);
			this.txtExpRateV.MaxLength = 3;
			this.txtExpRateV.MaxValue = 999M;
			this.txtExpRateV.MinValue = 100M;
			this.txtExpRateV.Name = "txtExpRateV";
			this.txtExpRateV.NumberFormat = "##0";
			this.txtExpRateV.Size = new Size(32, 23);
			this.txtExpRateV.TabIndex = 3;
			this.txtExpRateV.Text = "100";
			this.txtExpRateV.TextAlign = HorizontalAlignment.Right;
			//
			// label6
			//
			this.label6.AutoSize = true;
			this.label6.Location = new Point(8, 53);
			this.label6.Margin = new Padding(4, 0, 4, 0);
			this.label6.Name = "label6";
			this.label6.Size = new Size(19, 15);
			this.label6.TabIndex = 2;
			this.label6.Text = "横";
			//
			// label4
			//
			this.label4.AutoSize = true;
			this.label4.Location = new Point(8, 23);
			this.label4.Margin = new Padding(4, 0, 4, 0);
			this.label4.Name = "label4";
			this.label4.Size = new Size(19, 15);
			this.label4.TabIndex = 1;
			this.label4.Text = "縦";
			//
			// pnlForeColorFont
			//
			this.pnlForeColorFont.BackColor = Color.Black;
			this.pnlForeColorFont.BorderColor = Color.FromArgb(0, 0, 0);
			this.pnlForeColorFont.BorderStyleEx = RGradientPanel.EnumBorderStyles.FixedSingle;
			this.pnlForeColorFont.Cursor = Cursors.Hand;
			this.pnlForeColorFont.GradientMode = LinearGradientMode.Horizontal;
			this.pnlForeColorFont.GradientOn = false;
			this.pnlForeColorFont.LineColor = Color.FromArgb(0, 0, 0);
			this.pnlForeColorFont.LineSizeBottom = 0.25M;
			this.pnlForeColorFont.LineSizeCircle = 0.25M;
			this.pnlForeColorFont.LineSizeDiagonal = 0.25M;
			this.pnlForeColorFont.LineSizeLeft = 0.25M;
			this.pnlForeColorFont.LineSizeRight = 0.25M;
			this.pnlForeColorFont.LineSizeTop = 0.25M;
			this.pnlForeColorFont.Location = new Point(132, 52);
			this.pnlForeColorFont.Margin = new Padding(4);
			this.pnlForeColorFont.Name = "pnlForeColorFont";
			this.pnlForeColorFont.Size = new Size(55, 36);
			this.pnlForeColorFont.TabIndex = 5;
			this.pnlForeColorFont.Click += new System.EventHandler(this.pnlForeColor_Click);
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new Point(105, 58);
			this.label1.Margin = new Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(19, 15);
			this.label1.TabIndex = 4;
			this.label1.Text = "色";
			//
			// btnFont
			//
			this.btnFont.BackgroundImage = (Image)resources.GetObject("btnFont.BackgroundImage");
			this.btnFont.BackgroundImageLayout = ImageLayout.Center;
			this.btnFont.Cursor = Cursors.Hand;
			this.btnFont.GradientMode = LinearGradientMode.Horizontal;
			this.btnFont.Location = new Point(247, 20);
			this.btnFont.Margin = new Padding(4);
			this.btnFont.Name = "btnFont";
			this.btnFont.Size = new Size(28, 25);
			this.btnFont.TabIndex = 1;
			this.btnFont.UseVisualStyleBackColor = true;
			this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
			//
			// label3
			//
			this.label3.AutoSize = true;
			this.label3.Location = new Point(7, 60);
			this.label3.Margin = new Padding(4, 0, 4, 0);
			this.label3.Name = "label3";
			this.label3.Size = new Size(35, 15);
			this.label3.TabIndex = 2;
			this.label3.Text = "サイズ";
			//
			// cmbFontSize
			//
			this.cmbFontSize.DataValue = 10M;
			this.cmbFontSize.DefaultValue = 10M;
			this.cmbFontSize.FormattingEnabled = true;
			this.cmbFontSize.ImeMode = ImeMode.Disable;
			this.cmbFontSize.IsEmptyPermit = false;
			this.cmbFontSize.IsMinus = false;
			this.cmbFontSize.Items.AddRange(new object[] { "6", "8", "9", "10", "11", "12", "14", "16", "18", "20", "22", "24", "26", "28", "36", "48", "72" });
			this.cmbFontSize.Location = new Point(49, 55);
			this.cmbFontSize.Margin = new Padding(4);
			this.cmbFontSize.MaxLength = 3;
			this.cmbFontSize.MaxValue = 300M;
			this.cmbFontSize.MinValue = 1M;
			this.cmbFontSize.Name = "cmbFontSize";
			this.cmbFontSize.NumberFormat = "#,##0";
			this.cmbFontSize.Size = new Size(48, 23);
			this.cmbFontSize.TabIndex = 3;
			this.cmbFontSize.Leave += new System.EventHandler(this.cmbFontSize_Leave);
			//
			// cmbFont
			//
			this.cmbFont.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbFont.FormattingEnabled = true;
			this.cmbFont.Items.AddRange(new object[] {
				"Arial", "Arial Black", "Arial Narrow", "Batang", "BatangChe", "Book Antiqua", "Bookman Old Style", "Calibri", "Cambria", "Cambria Math",
				"Candara", "Century", "Century Gothic", "Comic Sans MS", "Consolas", "Constantia", "Corbel", "Courier New", "Dotum", "DotumChe",
				"Estrangelo Edessa", "Franklin Gothic Medium", "Garamond", "Gautami", "Georgia", "Gulim", "GulimChe", "Gungsuh", "GungsuhChe", "Haettenschweiler",
				"HGP創英角ｺﾞｼｯｸUB", "HGP創英角ﾎﾟｯﾌﾟ体", "HGP創英ﾌﾟﾚｾﾞﾝｽEB", "HGP教科書体", "HGP明朝B", "HGP明朝E", "HGP行書体", "HGPｺﾞｼｯｸE", "HGPｺﾞｼｯｸM",
				"HGS創英角ｺﾞｼｯｸUB", "HGS創英角ﾎﾟｯﾌﾟ体", "HGS創英ﾌﾟﾚｾﾞﾝｽEB", "HGS教科書体", "HGS明朝B", "HGS明朝E", "HGS行書体", "HGSｺﾞｼｯｸE", "HGSｺﾞｼｯｸM",
				"HG丸ｺﾞｼｯｸM-PRO", "HG創英角ｺﾞｼｯｸUB", "HG創英角ﾎﾟｯﾌﾟ体", "HG創英ﾌﾟﾚｾﾞﾝｽEB", "HG教科書体", "HG明朝B", "HG明朝E", "HG正楷書体-PRO", "HG行書体", "HGｺﾞｼｯｸE", "HGｺﾞｼｯｸM",
				"Impact", "Kartika", "Latha", "Lucida Console", "Lucida Sans", "Lucida Sans Unicode", "Mangal", "Marlett", "Microsoft Sans Serif", "MingLiU",
				"MS UI Gothic", "MT Extra", "MV Boli", "Nina", "NSimSun", "OCRB", "Palatino Linotype", "PMingLiU", "Raavi", "S OCR-B",
				"Sakura C128v", "Sakura CD39", "Sakura CD39P", "Sakura CD39Pv", "Sakura CD39v", "Sakura I25V", "Sakura ITF", "Sakura ITFv", "Sakura JAN", "Sakura JANv",
				"Sakura NW7", "Sakura NW7v", "Sakura RSS LIMv", "Sakura RSS14 TRNv", "Sakura RSS14v", "Sakura UEv", "Sakura UPC", "Sakura UPCv",
				"Segoe Condensed", "Segoe UI", "Shruti", "SimHei", "SimSun", "SimSun-PUA", "Sylfaen", "Symbol", "Tahoma", "Times New Roman",
				"Trebuchet MS", "Tunga", "Verdana", "Vrinda", "Webdings", "Wingdings", "Wingdings 2", "Wingdings 3", "YUBINALL",
				"メイリオ", "ＭＳ ゴシック", "ＭＳ 明朝", "ＭＳ Ｐゴシック", "ＭＳ Ｐ明朝" });
			this.cmbFont.Location = new Point(7, 22);
			this.cmbFont.Margin = new Padding(4);
			this.cmbFont.Name = "cmbFont";
			this.cmbFont.Size = new Size(233, 23);
			this.cmbFont.TabIndex = 0;
			this.cmbFont.SelectedIndexChanged += new System.EventHandler(this.cmbFont_SelectedIndexChanged);
			//
			// pnlMain
			//
			this.pnlMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Controls.Add(this.grpText);
			this.pnlMain.Controls.Add(this.grpFont);
			this.pnlMain.Controls.Add(this.grpOption);
			this.pnlMain.Controls.Add(this.panel1);
			this.pnlMain.Controls.Add(this.grpInData);
			this.pnlMain.Controls.Add(this.grpBarcode);
			this.pnlMain.Location = new Point(12, 12);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new Size(694, 582);
			this.pnlMain.TabIndex = 8;
			//
			// panel1
			//
			this.panel1.Controls.Add(this.rSelectAlignButtons);
			this.panel1.Dock = DockStyle.Right;
			this.panel1.Location = new Point(507, 465);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(170, 331);
			this.panel1.TabIndex = 9;
			//
			// rSelectAlignButtons
			//
			this.rSelectAlignButtons.BackColor = Color.White;
			this.rSelectAlignButtons.Dock = DockStyle.Right;
			this.rSelectAlignButtons.Location = new Point(10, 0);
			this.rSelectAlignButtons.Margin = new Padding(5);
			this.rSelectAlignButtons.Name = "rSelectAlignButtons";
			this.rSelectAlignButtons.Size = new Size(160, 331);
			this.rSelectAlignButtons.TabIndex = 4;
			//
			// frmObjQR
			//
			this.AcceptButton = this.btnOk;
			this.AutoScaleMode = AutoScaleMode.None;
			this.AutoScroll = true;
			this.BackColor = Color.White;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(718, 645);
			this.Controls.Add(this.pnlFooter);
			this.Controls.Add(this.pnlMain);
			this.Font = new Font("Yu Gothic UI", 9F);
			this.MaximizeBox = false;
			this.MaximumSize = new Size(734, 800);
			this.MinimumSize = new Size(734, 230);
			this.Name = "frmObjQR";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "QRコード - 詳細";
			this.grpInData.ResumeLayout(false);
			this.grpInData.PerformLayout();
			this.grpText.ResumeLayout(false);
			this.grpText.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.grpOption.ResumeLayout(false);
			this.grpOption.PerformLayout();
			this.grpBarcode.ResumeLayout(false);
			this.grpBarcode.PerformLayout();
			this.pnlFooter.ResumeLayout(false);
			this.pnlFooter.PerformLayout();
			this.grpFont.ResumeLayout(false);
			this.grpFont.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private GroupBox grpInData;
		private RadioButton rdoAutoCount;
		private RadioButton rdoTextFile;
		private RadioButton rdoTextData;
		private Label lblModel;
		private GroupBox grpOption;
		private ComboBox cmbRotate;
		private Label label7;
		private RGradientPanel pnlForeColor;
		private Label label5;
		private RGradientButton btnShape;
		private RGradientButton btnCancel;
		private RGradientButton btnOk;
		private ComboBox cmbModel;
		private GroupBox grpBarcode;
		private RGradientButton btnDetailes;
		private RSelectAlignButtons rSelectAlignButtons;
		private CheckBox chkLock;
		private RFileColumnInput rFileColumnInput;
		private Label label2;
		private ComboBox cmbQRType;
		private RAutoInputBarcode rAutoInputBarcode;
		private RBarcodeInput rBarcodeInput;
		private Panel pnlMain;
		private GroupBox grpText;
		private RGradientButton btnShapeText;
		private GroupBox groupBox2;
		private RadioButton rdoOptionScaleDown;
		private RadioButton rdoOptionEqual;
		private RadioButton rdoOptionCut;
		private RadioButton rdoOptionAuto;
		private GroupBox grpFont;
		private Label label14;
		private ComboBox cmbRotateFont;
		private GroupBox groupBox3;
		private Label label9;
		private Label label8;
		private RNumTextBox txtExpRateH;
		private RNumTextBox txtExpRateV;
		private Label label6;
		private Label label4;
		private RGradientPanel pnlForeColorFont;
		private Label label1;
		private RGradientButton btnFont;
		private Label label3;
		private RNumComboBox cmbFontSize;
		private RFontComboBox cmbFont;
		private Panel pnlFooter;
		private Panel panel1;
	}
}
