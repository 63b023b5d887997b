#nullable disable
namespace VeltaTor;

partial class frmObjBarcodeSize2
{
	/// <summary>
	/// 必要なデザイナー変数です。
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// 使用中のリソースをすべてクリーンアップします。
	/// </summary>
	/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows フォーム デザイナーで生成されたコード

	/// <summary>
	/// デザイナー サポートに必要なメソッドです。
	/// </summary>
	private void InitializeComponent()
	{
		this.btnCancel = new CustomComponent.RGradientButton();
		this.btnOk = new CustomComponent.RGradientButton();
		this.grpBarcode = new System.Windows.Forms.GroupBox();
		this.rdoBarcodeWhole = new System.Windows.Forms.RadioButton();
		this.grpBarcodeWhole = new System.Windows.Forms.GroupBox();
		this.label23 = new System.Windows.Forms.Label();
		this.label24 = new System.Windows.Forms.Label();
		this.txtHeightWhole = new CustomComponent.RNumTextBox();
		this.label25 = new System.Windows.Forms.Label();
		this.txtWidthWhole = new CustomComponent.RNumTextBox();
		this.label26 = new System.Windows.Forms.Label();
		this.rdoBarcodeDetails = new System.Windows.Forms.RadioButton();
		this.rdoBarcodeEasy = new System.Windows.Forms.RadioButton();
		this.grpBarcodeEasy = new System.Windows.Forms.GroupBox();
		this.label10 = new System.Windows.Forms.Label();
		this.cmbSize = new System.Windows.Forms.ComboBox();
		this.grpBarcodeQuietZone = new System.Windows.Forms.GroupBox();
		this.label8 = new System.Windows.Forms.Label();
		this.txtQuietZone = new CustomComponent.RNumTextBox();
		this.label9 = new System.Windows.Forms.Label();
		this.grpBarcodeDetails = new System.Windows.Forms.GroupBox();
		this.label4 = new System.Windows.Forms.Label();
		this.label3 = new System.Windows.Forms.Label();
		this.label2 = new System.Windows.Forms.Label();
		this.txtHeight = new CustomComponent.RNumTextBox();
		this.label1 = new System.Windows.Forms.Label();
		this.txtModule = new CustomComponent.RNumTextBox();
		this.label13 = new System.Windows.Forms.Label();
		this.grpBarcodeCorrect = new System.Windows.Forms.GroupBox();
		this.lblCorrect = new System.Windows.Forms.Label();
		this.cmbCorrect = new System.Windows.Forms.ComboBox();
		this.label5 = new System.Windows.Forms.Label();
		this.txtCorrect = new CustomComponent.RNumTextBox();
		this.label7 = new System.Windows.Forms.Label();
		this.grpUnderString = new System.Windows.Forms.GroupBox();
		this.cmbFont = new CustomComponent.RFontComboBox();
		this.label15 = new System.Windows.Forms.Label();
		this.txtStrPosY = new CustomComponent.RNumTextBox();
		this.label14 = new System.Windows.Forms.Label();
		this.label11 = new System.Windows.Forms.Label();
		this.cmbAlign = new System.Windows.Forms.ComboBox();
		this.label6 = new System.Windows.Forms.Label();
		this.label12 = new System.Windows.Forms.Label();
		this.cmbFontSize = new CustomComponent.RNumComboBox();
		this.grpBarcode.SuspendLayout();
		this.grpBarcodeWhole.SuspendLayout();
		this.grpBarcodeEasy.SuspendLayout();
		this.grpBarcodeQuietZone.SuspendLayout();
		this.grpBarcodeDetails.SuspendLayout();
		this.grpBarcodeCorrect.SuspendLayout();
		this.grpUnderString.SuspendLayout();
		this.SuspendLayout();
		// 
		// btnCancel
		// 
		this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btnCancel.EndColor = System.Drawing.Color.LightCyan;
		this.btnCancel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
		this.btnCancel.Location = new System.Drawing.Point(408, 495);
		this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
		this.btnCancel.Name = "btnCancel";
		this.btnCancel.Size = new System.Drawing.Size(88, 25);
		this.btnCancel.StartColor = System.Drawing.Color.LightCyan;
		this.btnCancel.TabIndex = 4;
		this.btnCancel.Text = "キャンセル";
		this.btnCancel.UseVisualStyleBackColor = true;
		// 
		// btnOk
		// 
		this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.btnOk.EndColor = System.Drawing.Color.LightCyan;
		this.btnOk.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
		this.btnOk.Location = new System.Drawing.Point(314, 495);
		this.btnOk.Margin = new System.Windows.Forms.Padding(4);
		this.btnOk.Name = "btnOk";
		this.btnOk.Size = new System.Drawing.Size(88, 25);
		this.btnOk.StartColor = System.Drawing.Color.LightCyan;
		this.btnOk.TabIndex = 3;
		this.btnOk.Text = "OK";
		this.btnOk.UseVisualStyleBackColor = true;
		this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
		// 
		// grpBarcode
		// 
		this.grpBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
		| System.Windows.Forms.AnchorStyles.Right)));
		this.grpBarcode.Controls.Add(this.rdoBarcodeWhole);
		this.grpBarcode.Controls.Add(this.grpBarcodeWhole);
		this.grpBarcode.Controls.Add(this.rdoBarcodeDetails);
		this.grpBarcode.Controls.Add(this.rdoBarcodeEasy);
		this.grpBarcode.Controls.Add(this.grpBarcodeEasy);
		this.grpBarcode.Controls.Add(this.grpBarcodeQuietZone);
		this.grpBarcode.Controls.Add(this.grpBarcodeDetails);
		this.grpBarcode.Controls.Add(this.grpBarcodeCorrect);
		this.grpBarcode.Location = new System.Drawing.Point(14, 15);
		this.grpBarcode.Margin = new System.Windows.Forms.Padding(4);
		this.grpBarcode.Name = "grpBarcode";
		this.grpBarcode.Padding = new System.Windows.Forms.Padding(4);
		this.grpBarcode.Size = new System.Drawing.Size(481, 360);
		this.grpBarcode.TabIndex = 0;
		this.grpBarcode.TabStop = false;
		this.grpBarcode.Text = "バーコード設定";
		// 
		// rdoBarcodeWhole
		// 
		this.rdoBarcodeWhole.AutoSize = true;
		this.rdoBarcodeWhole.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(84)))), ((int)(((byte)(227)))));
		this.rdoBarcodeWhole.Location = new System.Drawing.Point(14, 166);
		this.rdoBarcodeWhole.Margin = new System.Windows.Forms.Padding(4);
		this.rdoBarcodeWhole.Name = "rdoBarcodeWhole";
		this.rdoBarcodeWhole.Size = new System.Drawing.Size(85, 19);
		this.rdoBarcodeWhole.TabIndex = 4;
		this.rdoBarcodeWhole.Text = "全体幅設定";
		this.rdoBarcodeWhole.UseVisualStyleBackColor = true;
		this.rdoBarcodeWhole.CheckedChanged += new System.EventHandler(this.rdoBarcodeEasy_CheckedChanged);
		// 
		// grpBarcodeWhole
		// 
		this.grpBarcodeWhole.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
		| System.Windows.Forms.AnchorStyles.Right)));
		this.grpBarcodeWhole.Controls.Add(this.label23);
		this.grpBarcodeWhole.Controls.Add(this.label24);
		this.grpBarcodeWhole.Controls.Add(this.txtHeightWhole);
		this.grpBarcodeWhole.Controls.Add(this.label25);
		this.grpBarcodeWhole.Controls.Add(this.txtWidthWhole);
		this.grpBarcodeWhole.Controls.Add(this.label26);
		this.grpBarcodeWhole.Location = new System.Drawing.Point(7, 168);
		this.grpBarcodeWhole.Margin = new System.Windows.Forms.Padding(4);
		this.grpBarcodeWhole.Name = "grpBarcodeWhole";
		this.grpBarcodeWhole.Padding = new System.Windows.Forms.Padding(4);
		this.grpBarcodeWhole.Size = new System.Drawing.Size(467, 60);
		this.grpBarcodeWhole.TabIndex = 5;
		this.grpBarcodeWhole.TabStop = false;
		// 
		// label23
		// 
		this.label23.AutoSize = true;
		this.label23.Location = new System.Drawing.Point(330, 26);
		this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label23.Name = "label23";
		this.label23.Size = new System.Drawing.Size(27, 15);
		this.label23.TabIndex = 6;
		this.label23.Text = "mm";
		// 
		// label24
		// 
		this.label24.AutoSize = true;
		this.label24.Location = new System.Drawing.Point(181, 26);
		this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label24.Name = "label24";
		this.label24.Size = new System.Drawing.Size(27, 15);
		this.label24.TabIndex = 3;
		this.label24.Text = "mm";
		// 
		// txtHeightWhole
		// 
		this.txtHeightWhole.DataValue = new decimal(new int[] {
		10,
		0,
		0,
		0});
		this.txtHeightWhole.DataValueString = "10";
		this.txtHeightWhole.DefaultValue = new decimal(new int[] {
		10,
		0,
		0,
		0});
		this.txtHeightWhole.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.txtHeightWhole.Location = new System.Drawing.Point(251, 22);
		this.txtHeightWhole.Margin = new System.Windows.Forms.Padding(4);
		this.txtHeightWhole.MaxLength = 5;
		this.txtHeightWhole.MaxValue = new decimal(new int[] {
		9999,
		0,
		0,
		65536});
		this.txtHeightWhole.Name = "txtHeightWhole";
		this.txtHeightWhole.NumberFormat = "#,##0.0";
		this.txtHeightWhole.Size = new System.Drawing.Size(72, 23);
		this.txtHeightWhole.TabIndex = 5;
		this.txtHeightWhole.Text = "10.0";
		this.txtHeightWhole.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// label25
		// 
		this.label25.AutoSize = true;
		this.label25.Location = new System.Drawing.Point(215, 26);
		this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label25.Name = "label25";
		this.label25.Size = new System.Drawing.Size(27, 15);
		this.label25.TabIndex = 4;
		this.label25.Text = "高さ";
		this.label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// txtWidthWhole
		// 
		this.txtWidthWhole.DataValue = new decimal(new int[] {
		9999,
		0,
		0,
		65536});
		this.txtWidthWhole.DataValueString = "999.9";
		this.txtWidthWhole.DefaultValue = new decimal(new int[] {
		2657,
		0,
		0,
		131072});
		this.txtWidthWhole.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.txtWidthWhole.Location = new System.Drawing.Point(102, 22);
		this.txtWidthWhole.Margin = new System.Windows.Forms.Padding(4);
		this.txtWidthWhole.MaxLength = 5;
		this.txtWidthWhole.MaxValue = new decimal(new int[] {
		9999,
		0,
		0,
		65536});
		this.txtWidthWhole.MinValue = new decimal(new int[] {
		1,
		0,
		0,
		131072});
		this.txtWidthWhole.Name = "txtWidthWhole";
		this.txtWidthWhole.NumberFormat = "##0.0";
		this.txtWidthWhole.Size = new System.Drawing.Size(72, 23);
		this.txtWidthWhole.TabIndex = 2;
		this.txtWidthWhole.Text = "999.9";
		this.txtWidthWhole.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// label26
		// 
		this.label26.AutoSize = true;
		this.label26.Location = new System.Drawing.Point(47, 26);
		this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label26.Name = "label26";
		this.label26.Size = new System.Drawing.Size(43, 15);
		this.label26.TabIndex = 0;
		this.label26.Text = "全体幅";
		this.label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// rdoBarcodeDetails
		// 
		this.rdoBarcodeDetails.AutoSize = true;
		this.rdoBarcodeDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(84)))), ((int)(((byte)(227)))));
		this.rdoBarcodeDetails.Location = new System.Drawing.Point(14, 86);
		this.rdoBarcodeDetails.Margin = new System.Windows.Forms.Padding(4);
		this.rdoBarcodeDetails.Name = "rdoBarcodeDetails";
		this.rdoBarcodeDetails.Size = new System.Drawing.Size(73, 19);
		this.rdoBarcodeDetails.TabIndex = 2;
		this.rdoBarcodeDetails.Text = "詳細設定";
		this.rdoBarcodeDetails.UseVisualStyleBackColor = true;
		this.rdoBarcodeDetails.CheckedChanged += new System.EventHandler(this.rdoBarcodeEasy_CheckedChanged);
		// 
		// rdoBarcodeEasy
		// 
		this.rdoBarcodeEasy.AutoSize = true;
		this.rdoBarcodeEasy.Checked = true;
		this.rdoBarcodeEasy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(84)))), ((int)(((byte)(227)))));
		this.rdoBarcodeEasy.Location = new System.Drawing.Point(15, 20);
		this.rdoBarcodeEasy.Margin = new System.Windows.Forms.Padding(4);
		this.rdoBarcodeEasy.Name = "rdoBarcodeEasy";
		this.rdoBarcodeEasy.Size = new System.Drawing.Size(73, 19);
		this.rdoBarcodeEasy.TabIndex = 0;
		this.rdoBarcodeEasy.TabStop = true;
		this.rdoBarcodeEasy.Text = "簡易設定";
		this.rdoBarcodeEasy.UseVisualStyleBackColor = true;
		this.rdoBarcodeEasy.CheckedChanged += new System.EventHandler(this.rdoBarcodeEasy_CheckedChanged);
		// 
		// grpBarcodeEasy
		// 
		this.grpBarcodeEasy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
		| System.Windows.Forms.AnchorStyles.Right)));
		this.grpBarcodeEasy.Controls.Add(this.label10);
		this.grpBarcodeEasy.Controls.Add(this.cmbSize);
		this.grpBarcodeEasy.Location = new System.Drawing.Point(7, 22);
		this.grpBarcodeEasy.Margin = new System.Windows.Forms.Padding(4);
		this.grpBarcodeEasy.Name = "grpBarcodeEasy";
		this.grpBarcodeEasy.Padding = new System.Windows.Forms.Padding(4);
		this.grpBarcodeEasy.Size = new System.Drawing.Size(467, 59);
		this.grpBarcodeEasy.TabIndex = 1;
		this.grpBarcodeEasy.TabStop = false;
		// 
		// label10
		// 
		this.label10.AutoSize = true;
		this.label10.Location = new System.Drawing.Point(55, 26);
		this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label10.Name = "label10";
		this.label10.Size = new System.Drawing.Size(35, 15);
		this.label10.TabIndex = 0;
		this.label10.Text = "サイズ";
		this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// cmbSize
		// 
		this.cmbSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbSize.FormattingEnabled = true;
		this.cmbSize.Items.AddRange(new object[] {
		"小",
		"中",
		"大"});
		this.cmbSize.Location = new System.Drawing.Point(102, 22);
		this.cmbSize.Margin = new System.Windows.Forms.Padding(4);
		this.cmbSize.Name = "cmbSize";
		this.cmbSize.Size = new System.Drawing.Size(142, 23);
		this.cmbSize.TabIndex = 1;
		this.cmbSize.SelectedIndexChanged += new System.EventHandler(this.cmbSize_SelectedIndexChanged);
		// 
		// grpBarcodeQuietZone
		// 
		this.grpBarcodeQuietZone.Controls.Add(this.label8);
		this.grpBarcodeQuietZone.Controls.Add(this.txtQuietZone);
		this.grpBarcodeQuietZone.Controls.Add(this.label9);
		this.grpBarcodeQuietZone.Location = new System.Drawing.Point(7, 298);
		this.grpBarcodeQuietZone.Margin = new System.Windows.Forms.Padding(4);
		this.grpBarcodeQuietZone.Name = "grpBarcodeQuietZone";
		this.grpBarcodeQuietZone.Padding = new System.Windows.Forms.Padding(4);
		this.grpBarcodeQuietZone.Size = new System.Drawing.Size(467, 55);
		this.grpBarcodeQuietZone.TabIndex = 7;
		this.grpBarcodeQuietZone.TabStop = false;
		this.grpBarcodeQuietZone.Text = "クワイエットゾーン";
		// 
		// label8
		// 
		this.label8.AutoSize = true;
		this.label8.Location = new System.Drawing.Point(181, 26);
		this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label8.Name = "label8";
		this.label8.Size = new System.Drawing.Size(27, 15);
		this.label8.TabIndex = 2;
		this.label8.Text = "mm";
		// 
		// txtQuietZone
		// 
		this.txtQuietZone.DataValue = new decimal(new int[] {
		0,
		0,
		0,
		0});
		this.txtQuietZone.DataValueString = "0";
		this.txtQuietZone.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.txtQuietZone.Location = new System.Drawing.Point(102, 22);
		this.txtQuietZone.Margin = new System.Windows.Forms.Padding(4);
		this.txtQuietZone.MaxLength = 6;
		this.txtQuietZone.MaxValue = new decimal(new int[] {
		99999,
		0,
		0,
		196608});
		this.txtQuietZone.Name = "txtQuietZone";
		this.txtQuietZone.NumberFormat = "##0.000";
		this.txtQuietZone.Size = new System.Drawing.Size(72, 23);
		this.txtQuietZone.TabIndex = 1;
		this.txtQuietZone.Text = "0.000";
		this.txtQuietZone.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.txtQuietZone.Leave += new System.EventHandler(this.txtQuietZone_Leave);
		// 
		// label9
		// 
		this.label9.AutoSize = true;
		this.label9.Location = new System.Drawing.Point(59, 26);
		this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label9.Name = "label9";
		this.label9.Size = new System.Drawing.Size(31, 15);
		this.label9.TabIndex = 0;
		this.label9.Text = "左右";
		this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// grpBarcodeDetails
		// 
		this.grpBarcodeDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
		| System.Windows.Forms.AnchorStyles.Right)));
		this.grpBarcodeDetails.Controls.Add(this.label4);
		this.grpBarcodeDetails.Controls.Add(this.label3);
		this.grpBarcodeDetails.Controls.Add(this.label2);
		this.grpBarcodeDetails.Controls.Add(this.txtHeight);
		this.grpBarcodeDetails.Controls.Add(this.label1);
		this.grpBarcodeDetails.Controls.Add(this.txtModule);
		this.grpBarcodeDetails.Controls.Add(this.label13);
		this.grpBarcodeDetails.Location = new System.Drawing.Point(7, 89);
		this.grpBarcodeDetails.Margin = new System.Windows.Forms.Padding(4);
		this.grpBarcodeDetails.Name = "grpBarcodeDetails";
		this.grpBarcodeDetails.Padding = new System.Windows.Forms.Padding(4);
		this.grpBarcodeDetails.Size = new System.Drawing.Size(467, 71);
		this.grpBarcodeDetails.TabIndex = 3;
		this.grpBarcodeDetails.TabStop = false;
		// 
		// label4
		// 
		this.label4.AutoSize = true;
		this.label4.Font = new System.Drawing.Font("MS UI Gothic", 8F);
		this.label4.Location = new System.Drawing.Point(20, 50);
		this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(97, 11);
		this.label4.TabIndex = 1;
		this.label4.Text = "（一番細いバーの幅）";
		this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// label3
		// 
		this.label3.AutoSize = true;
		this.label3.Location = new System.Drawing.Point(330, 26);
		this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(27, 15);
		this.label3.TabIndex = 6;
		this.label3.Text = "mm";
		// 
		// label2
		// 
		this.label2.AutoSize = true;
		this.label2.Location = new System.Drawing.Point(181, 26);
		this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(27, 15);
		this.label2.TabIndex = 3;
		this.label2.Text = "mm";
		// 
		// txtHeight
		// 
		this.txtHeight.DataValue = new decimal(new int[] {
		10,
		0,
		0,
		0});
		this.txtHeight.DataValueString = "10";
		this.txtHeight.DefaultValue = new decimal(new int[] {
		10,
		0,
		0,
		0});
		this.txtHeight.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.txtHeight.Location = new System.Drawing.Point(251, 22);
		this.txtHeight.Margin = new System.Windows.Forms.Padding(4);
		this.txtHeight.MaxLength = 7;
		this.txtHeight.MaxValue = new decimal(new int[] {
		999999,
		0,
		0,
		196608});
		this.txtHeight.Name = "txtHeight";
		this.txtHeight.NumberFormat = "#,##0.000";
		this.txtHeight.Size = new System.Drawing.Size(72, 23);
		this.txtHeight.TabIndex = 5;
		this.txtHeight.Text = "10.000";
		this.txtHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.txtHeight.Leave += new System.EventHandler(this.txtHeight_Leave);
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(215, 26);
		this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(27, 15);
		this.label1.TabIndex = 4;
		this.label1.Text = "高さ";
		this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// txtModule
		// 
		this.txtModule.DataValue = new decimal(new int[] {
		9999,
		0,
		0,
		196608});
		this.txtModule.DataValueString = "9.999";
		this.txtModule.DefaultValue = new decimal(new int[] {
		10,
		0,
		0,
		0});
		this.txtModule.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.txtModule.Location = new System.Drawing.Point(102, 22);
		this.txtModule.Margin = new System.Windows.Forms.Padding(4);
		this.txtModule.MaxLength = 5;
		this.txtModule.MaxValue = new decimal(new int[] {
		9999,
		0,
		0,
		196608});
		this.txtModule.MinValue = new decimal(new int[] {
		1,
		0,
		0,
		131072});
		this.txtModule.Name = "txtModule";
		this.txtModule.NumberFormat = "##0.000";
		this.txtModule.Size = new System.Drawing.Size(72, 23);
		this.txtModule.TabIndex = 2;
		this.txtModule.Text = "9.999";
		this.txtModule.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.txtModule.Leave += new System.EventHandler(this.txtModule_Leave);
		// 
		// label13
		// 
		this.label13.AutoSize = true;
		this.label13.Location = new System.Drawing.Point(26, 26);
		this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label13.Name = "label13";
		this.label13.Size = new System.Drawing.Size(64, 15);
		this.label13.TabIndex = 0;
		this.label13.Text = "モジュール幅";
		this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// grpBarcodeCorrect
		// 
		this.grpBarcodeCorrect.Controls.Add(this.lblCorrect);
		this.grpBarcodeCorrect.Controls.Add(this.cmbCorrect);
		this.grpBarcodeCorrect.Controls.Add(this.label5);
		this.grpBarcodeCorrect.Controls.Add(this.txtCorrect);
		this.grpBarcodeCorrect.Controls.Add(this.label7);
		this.grpBarcodeCorrect.Location = new System.Drawing.Point(7, 235);
		this.grpBarcodeCorrect.Margin = new System.Windows.Forms.Padding(4);
		this.grpBarcodeCorrect.Name = "grpBarcodeCorrect";
		this.grpBarcodeCorrect.Padding = new System.Windows.Forms.Padding(4);
		this.grpBarcodeCorrect.Size = new System.Drawing.Size(467, 55);
		this.grpBarcodeCorrect.TabIndex = 6;
		this.grpBarcodeCorrect.TabStop = false;
		this.grpBarcodeCorrect.Text = "補正";
		// 
		// lblCorrect
		// 
		this.lblCorrect.AutoSize = true;
		this.lblCorrect.Location = new System.Drawing.Point(222, 26);
		this.lblCorrect.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.lblCorrect.Name = "lblCorrect";
		this.lblCorrect.Size = new System.Drawing.Size(68, 15);
		this.lblCorrect.TabIndex = 3;
		this.lblCorrect.Text = "( 0.000mm )";
		// 
		// cmbCorrect
		// 
		this.cmbCorrect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbCorrect.FormattingEnabled = true;
		this.cmbCorrect.Items.AddRange(new object[] {
		"広くする",
		"狭くする"});
		this.cmbCorrect.Location = new System.Drawing.Point(304, 21);
		this.cmbCorrect.Margin = new System.Windows.Forms.Padding(4);
		this.cmbCorrect.Name = "cmbCorrect";
		this.cmbCorrect.Size = new System.Drawing.Size(95, 23);
		this.cmbCorrect.TabIndex = 4;
		// 
		// label5
		// 
		this.label5.AutoSize = true;
		this.label5.Location = new System.Drawing.Point(181, 26);
		this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(31, 15);
		this.label5.TabIndex = 2;
		this.label5.Text = "ドット";
		// 
		// txtCorrect
		// 
		this.txtCorrect.DataValue = new decimal(new int[] {
		0,
		0,
		0,
		0});
		this.txtCorrect.DataValueString = "0";
		this.txtCorrect.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.txtCorrect.Location = new System.Drawing.Point(102, 22);
		this.txtCorrect.Margin = new System.Windows.Forms.Padding(4);
		this.txtCorrect.MaxLength = 2;
		this.txtCorrect.MaxValue = new decimal(new int[] {
		99,
		0,
		0,
		0});
		this.txtCorrect.Name = "txtCorrect";
		this.txtCorrect.NumberFormat = "##0";
		this.txtCorrect.Size = new System.Drawing.Size(72, 23);
		this.txtCorrect.TabIndex = 1;
		this.txtCorrect.Text = "0";
		this.txtCorrect.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.txtCorrect.TextChanged += new System.EventHandler(this.txtCorrect_TextChanged);
		// 
		// label7
		// 
		this.label7.AutoSize = true;
		this.label7.Location = new System.Drawing.Point(44, 26);
		this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label7.Name = "label7";
		this.label7.Size = new System.Drawing.Size(46, 15);
		this.label7.TabIndex = 0;
		this.label7.Text = "黒バーを";
		this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// grpUnderString
		// 
		this.grpUnderString.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
		| System.Windows.Forms.AnchorStyles.Left) 
		| System.Windows.Forms.AnchorStyles.Right)));
		this.grpUnderString.Controls.Add(this.cmbFont);
		this.grpUnderString.Controls.Add(this.label15);
		this.grpUnderString.Controls.Add(this.txtStrPosY);
		this.grpUnderString.Controls.Add(this.label14);
		this.grpUnderString.Controls.Add(this.label11);
		this.grpUnderString.Controls.Add(this.cmbAlign);
		this.grpUnderString.Controls.Add(this.label6);
		this.grpUnderString.Controls.Add(this.label12);
		this.grpUnderString.Controls.Add(this.cmbFontSize);
		this.grpUnderString.Location = new System.Drawing.Point(14, 382);
		this.grpUnderString.Margin = new System.Windows.Forms.Padding(4);
		this.grpUnderString.Name = "grpUnderString";
		this.grpUnderString.Padding = new System.Windows.Forms.Padding(4);
		this.grpUnderString.Size = new System.Drawing.Size(481, 105);
		this.grpUnderString.TabIndex = 1;
		this.grpUnderString.TabStop = false;
		this.grpUnderString.Text = "可視文字設定";
		// 
		// cmbFont
		// 
		this.cmbFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbFont.FormattingEnabled = true;
		this.cmbFont.Items.AddRange(new object[] {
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
		"ＭＳ Ｐ明朝"});
		this.cmbFont.Location = new System.Drawing.Point(16, 22);
		this.cmbFont.Margin = new System.Windows.Forms.Padding(4);
		this.cmbFont.Name = "cmbFont";
		this.cmbFont.Size = new System.Drawing.Size(263, 23);
		this.cmbFont.TabIndex = 0;
		this.cmbFont.SelectedIndexChanged += new System.EventHandler(this.cmbFont_SelectedIndexChanged);
		// 
		// label15
		// 
		this.label15.AutoSize = true;
		this.label15.Location = new System.Drawing.Point(427, 59);
		this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label15.Name = "label15";
		this.label15.Size = new System.Drawing.Size(27, 15);
		this.label15.TabIndex = 7;
		this.label15.Text = "mm";
		// 
		// txtStrPosY
		// 
		this.txtStrPosY.DataValue = new decimal(new int[] {
		5,
		0,
		0,
		65536});
		this.txtStrPosY.DataValueString = "0.5";
		this.txtStrPosY.DefaultValue = new decimal(new int[] {
		5,
		0,
		0,
		65536});
		this.txtStrPosY.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.txtStrPosY.Location = new System.Drawing.Point(372, 55);
		this.txtStrPosY.Margin = new System.Windows.Forms.Padding(4);
		this.txtStrPosY.MaxLength = 6;
		this.txtStrPosY.MaxValue = new decimal(new int[] {
		10,
		0,
		0,
		0});
		this.txtStrPosY.Name = "txtStrPosY";
		this.txtStrPosY.NumberFormat = "##0.000";
		this.txtStrPosY.Size = new System.Drawing.Size(47, 23);
		this.txtStrPosY.TabIndex = 6;
		this.txtStrPosY.Text = "0.500";
		this.txtStrPosY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// label14
		// 
		this.label14.AutoSize = true;
		this.label14.Location = new System.Drawing.Point(287, 59);
		this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label14.Name = "label14";
		this.label14.Size = new System.Drawing.Size(68, 15);
		this.label14.TabIndex = 5;
		this.label14.Text = "バーとの間隔";
		// 
		// label11
		// 
		this.label11.AutoSize = true;
		this.label11.Font = new System.Drawing.Font("MS UI Gothic", 8F);
		this.label11.Location = new System.Drawing.Point(14, 84);
		this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label11.Name = "label11";
		this.label11.Size = new System.Drawing.Size(263, 11);
		this.label11.TabIndex = 8;
		this.label11.Text = "（サイズが大きいと均等割付で文字が重なる場合があります）";
		this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// cmbAlign
		// 
		this.cmbAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbAlign.FormattingEnabled = true;
		this.cmbAlign.Items.AddRange(new object[] {
		"左寄せ",
		"センタリング",
		"右寄せ",
		"均等割付"});
		this.cmbAlign.Location = new System.Drawing.Point(175, 55);
		this.cmbAlign.Margin = new System.Windows.Forms.Padding(4);
		this.cmbAlign.Name = "cmbAlign";
		this.cmbAlign.Size = new System.Drawing.Size(104, 23);
		this.cmbAlign.TabIndex = 4;
		// 
		// label6
		// 
		this.label6.AutoSize = true;
		this.label6.Location = new System.Drawing.Point(134, 59);
		this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(31, 15);
		this.label6.TabIndex = 3;
		this.label6.Text = "配置";
		// 
		// label12
		// 
		this.label12.AutoSize = true;
		this.label12.Location = new System.Drawing.Point(14, 59);
		this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label12.Name = "label12";
		this.label12.Size = new System.Drawing.Size(35, 15);
		this.label12.TabIndex = 1;
		this.label12.Text = "サイズ";
		// 
		// cmbFontSize
		// 
		this.cmbFontSize.DataValue = new decimal(new int[] {
		10,
		0,
		0,
		0});
		this.cmbFontSize.DefaultValue = new decimal(new int[] {
		10,
		0,
		0,
		0});
		this.cmbFontSize.FormattingEnabled = true;
		this.cmbFontSize.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.cmbFontSize.IsEmptyPermit = false;
		this.cmbFontSize.IsMinus = false;
		this.cmbFontSize.Items.AddRange(new object[] {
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
		"72"});
		this.cmbFontSize.Location = new System.Drawing.Point(61, 55);
		this.cmbFontSize.Margin = new System.Windows.Forms.Padding(4);
		this.cmbFontSize.MaxLength = 3;
		this.cmbFontSize.MaxValue = new decimal(new int[] {
		300,
		0,
		0,
		0});
		this.cmbFontSize.MinValue = new decimal(new int[] {
		1,
		0,
		0,
		0});
		this.cmbFontSize.Name = "cmbFontSize";
		this.cmbFontSize.NumberFormat = "#,##0";
		this.cmbFontSize.Size = new System.Drawing.Size(66, 23);
		this.cmbFontSize.TabIndex = 2;
		this.cmbFontSize.Leave += new System.EventHandler(this.cmbFontSize_Leave);
		// 
		// frmObjBarcodeSize2
		// 
		this.AcceptButton = this.btnOk;
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.White;
		this.CancelButton = this.btnCancel;
		this.ClientSize = new System.Drawing.Size(509, 533);
		this.Controls.Add(this.grpUnderString);
		this.Controls.Add(this.grpBarcode);
		this.Controls.Add(this.btnCancel);
		this.Controls.Add(this.btnOk);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Margin = new System.Windows.Forms.Padding(4);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "frmObjBarcodeSize2";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "バーコード - 詳細 - サイズ";
		this.grpBarcode.ResumeLayout(false);
		this.grpBarcode.PerformLayout();
		this.grpBarcodeWhole.ResumeLayout(false);
		this.grpBarcodeWhole.PerformLayout();
		this.grpBarcodeEasy.ResumeLayout(false);
		this.grpBarcodeEasy.PerformLayout();
		this.grpBarcodeQuietZone.ResumeLayout(false);
		this.grpBarcodeQuietZone.PerformLayout();
		this.grpBarcodeDetails.ResumeLayout(false);
		this.grpBarcodeDetails.PerformLayout();
		this.grpBarcodeCorrect.ResumeLayout(false);
		this.grpBarcodeCorrect.PerformLayout();
		this.grpUnderString.ResumeLayout(false);
		this.grpUnderString.PerformLayout();
		this.ResumeLayout(false);
	}

	#endregion

	private CustomComponent.RGradientButton btnCancel;
	private CustomComponent.RGradientButton btnOk;
	private System.Windows.Forms.GroupBox grpBarcode;
	private System.Windows.Forms.GroupBox grpBarcodeCorrect;
	private System.Windows.Forms.ComboBox cmbCorrect;
	private System.Windows.Forms.Label label5;
	private CustomComponent.RNumTextBox txtCorrect;
	private System.Windows.Forms.Label label7;
	private System.Windows.Forms.GroupBox grpBarcodeDetails;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.Label label2;
	private CustomComponent.RNumTextBox txtHeight;
	private System.Windows.Forms.Label label1;
	private CustomComponent.RNumTextBox txtModule;
	private System.Windows.Forms.Label label13;
	private System.Windows.Forms.GroupBox grpUnderString;
	private System.Windows.Forms.Label label12;
	private CustomComponent.RNumComboBox cmbFontSize;
	private System.Windows.Forms.Label lblCorrect;
	private System.Windows.Forms.GroupBox grpBarcodeQuietZone;
	private System.Windows.Forms.Label label8;
	private CustomComponent.RNumTextBox txtQuietZone;
	private System.Windows.Forms.Label label9;
	private System.Windows.Forms.Label label6;
	private System.Windows.Forms.ComboBox cmbAlign;
	private System.Windows.Forms.RadioButton rdoBarcodeEasy;
	private System.Windows.Forms.GroupBox grpBarcodeEasy;
	private System.Windows.Forms.Label label10;
	private System.Windows.Forms.ComboBox cmbSize;
	private System.Windows.Forms.RadioButton rdoBarcodeDetails;
	private System.Windows.Forms.Label label11;
	private System.Windows.Forms.Label label14;
	private System.Windows.Forms.Label label15;
	private CustomComponent.RNumTextBox txtStrPosY;
	private CustomComponent.RFontComboBox cmbFont;
	private System.Windows.Forms.RadioButton rdoBarcodeWhole;
	private System.Windows.Forms.GroupBox grpBarcodeWhole;
	private System.Windows.Forms.Label label23;
	private System.Windows.Forms.Label label24;
	private CustomComponent.RNumTextBox txtHeightWhole;
	private System.Windows.Forms.Label label25;
	private CustomComponent.RNumTextBox txtWidthWhole;
	private System.Windows.Forms.Label label26;
}
