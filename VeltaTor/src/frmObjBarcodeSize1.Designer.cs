namespace VeltaTor
{
    partial class frmObjBarcodeSize1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            btnCancel = new CustomComponent.RGradientButton();
            btnOk = new CustomComponent.RGradientButton();
            grpBarcode = new GroupBox();
            rdoBarcodeWhole = new RadioButton();
            grpBarcodeWhole = new GroupBox();
            label23 = new Label();
            label24 = new Label();
            txtHeightWhole = new CustomComponent.RNumTextBox();
            label25 = new Label();
            txtWidthWhole = new CustomComponent.RNumTextBox();
            label26 = new Label();
            grpBarcodeQuietZone = new GroupBox();
            label8 = new Label();
            txtQuietZone = new CustomComponent.RNumTextBox();
            label9 = new Label();
            rdoBarcodeEasy = new RadioButton();
            rdoBarcodeDetails = new RadioButton();
            grpBarcodeEasy = new GroupBox();
            label10 = new Label();
            cmbSize = new ComboBox();
            grpBarcodeDetails = new GroupBox();
            label14 = new Label();
            label11 = new Label();
            lblBarcodeWidth = new CustomComponent.RNumLabel();
            label6 = new Label();
            label4 = new Label();
            label3 = new Label();
            label2 = new Label();
            txtHeight = new CustomComponent.RNumTextBox();
            label1 = new Label();
            txtModule = new CustomComponent.RNumTextBox();
            label13 = new Label();
            grpBarcodeCorrect = new GroupBox();
            lblCorrect = new Label();
            cmbCorrect = new ComboBox();
            label5 = new Label();
            txtCorrect = new CustomComponent.RNumTextBox();
            label7 = new Label();
            grpOption = new GroupBox();
            chkFlatBarcode = new CheckBox();
            grpUnderString = new GroupBox();
            label17 = new Label();
            txtStrPosY = new CustomComponent.RNumTextBox();
            label18 = new Label();
            cmbFont = new CustomComponent.RFontComboBox();
            label16 = new Label();
            cmbAlign = new ComboBox();
            label15 = new Label();
            label12 = new Label();
            cmbFontSize = new CustomComponent.RNumComboBox();
            pnlMain = new Panel();
            grpBarcode.SuspendLayout();
            grpBarcodeWhole.SuspendLayout();
            grpBarcodeQuietZone.SuspendLayout();
            grpBarcodeEasy.SuspendLayout();
            grpBarcodeDetails.SuspendLayout();
            grpBarcodeCorrect.SuspendLayout();
            grpOption.SuspendLayout();
            grpUnderString.SuspendLayout();
            pnlMain.SuspendLayout();
            SuspendLayout();
            // 
            // btnCancel
            // 
            btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnCancel.Cursor = Cursors.Hand;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.EndColor = Color.LightCyan;
            btnCancel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnCancel.Location = new Point(435, 599);
            btnCancel.Margin = new Padding(4);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(88, 25);
            btnCancel.StartColor = Color.LightCyan;
            btnCancel.TabIndex = 3;
            btnCancel.Text = "キャンセル";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            btnOk.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnOk.Cursor = Cursors.Hand;
            btnOk.DialogResult = DialogResult.OK;
            btnOk.EndColor = Color.LightCyan;
            btnOk.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnOk.Location = new Point(340, 599);
            btnOk.Margin = new Padding(4);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(88, 25);
            btnOk.StartColor = Color.LightCyan;
            btnOk.TabIndex = 2;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += btnOk_Click;
            // 
            // grpBarcode
            // 
            grpBarcode.Controls.Add(rdoBarcodeWhole);
            grpBarcode.Controls.Add(grpBarcodeWhole);
            grpBarcode.Controls.Add(grpBarcodeQuietZone);
            grpBarcode.Controls.Add(rdoBarcodeEasy);
            grpBarcode.Controls.Add(rdoBarcodeDetails);
            grpBarcode.Controls.Add(grpBarcodeEasy);
            grpBarcode.Controls.Add(grpBarcodeDetails);
            grpBarcode.Controls.Add(grpBarcodeCorrect);
            grpBarcode.Dock = DockStyle.Top;
            grpBarcode.Location = new Point(0, 0);
            grpBarcode.Margin = new Padding(4);
            grpBarcode.Name = "grpBarcode";
            grpBarcode.Padding = new Padding(4);
            grpBarcode.Size = new Size(512, 411);
            grpBarcode.TabIndex = 0;
            grpBarcode.TabStop = false;
            grpBarcode.Text = "バーコード設定";
            // 
            // rdoBarcodeWhole
            // 
            rdoBarcodeWhole.AutoSize = true;
            rdoBarcodeWhole.ForeColor = Color.FromArgb(0, 84, 227);
            rdoBarcodeWhole.Location = new Point(14, 219);
            rdoBarcodeWhole.Margin = new Padding(4);
            rdoBarcodeWhole.Name = "rdoBarcodeWhole";
            rdoBarcodeWhole.Size = new Size(85, 19);
            rdoBarcodeWhole.TabIndex = 4;
            rdoBarcodeWhole.Text = "全体幅設定";
            rdoBarcodeWhole.UseVisualStyleBackColor = true;
            rdoBarcodeWhole.CheckedChanged += rdoBarcodeEasy_CheckedChanged;
            // 
            // grpBarcodeWhole
            // 
            grpBarcodeWhole.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            grpBarcodeWhole.Controls.Add(label23);
            grpBarcodeWhole.Controls.Add(label24);
            grpBarcodeWhole.Controls.Add(txtHeightWhole);
            grpBarcodeWhole.Controls.Add(label25);
            grpBarcodeWhole.Controls.Add(txtWidthWhole);
            grpBarcodeWhole.Controls.Add(label26);
            grpBarcodeWhole.Location = new Point(7, 221);
            grpBarcodeWhole.Margin = new Padding(4);
            grpBarcodeWhole.Name = "grpBarcodeWhole";
            grpBarcodeWhole.Padding = new Padding(4);
            grpBarcodeWhole.Size = new Size(498, 58);
            grpBarcodeWhole.TabIndex = 5;
            grpBarcodeWhole.TabStop = false;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(330, 26);
            label23.Margin = new Padding(4, 0, 4, 0);
            label23.Name = "label23";
            label23.Size = new Size(27, 15);
            label23.TabIndex = 6;
            label23.Text = "mm";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new Point(181, 26);
            label24.Margin = new Padding(4, 0, 4, 0);
            label24.Name = "label24";
            label24.Size = new Size(27, 15);
            label24.TabIndex = 3;
            label24.Text = "mm";
            // 
            // txtHeightWhole
            // 
            txtHeightWhole.DataValue = new decimal(new int[] { 100, 0, 0, 65536 });
            txtHeightWhole.DataValueString = "10.0";
            txtHeightWhole.DefaultValue = new decimal(new int[] { 10, 0, 0, 0 });
            txtHeightWhole.ImeMode = ImeMode.Disable;
            txtHeightWhole.Location = new Point(251, 22);
            txtHeightWhole.Margin = new Padding(4);
            txtHeightWhole.MaxLength = 5;
            txtHeightWhole.MaxValue = new decimal(new int[] { 9999, 0, 0, 65536 });
            txtHeightWhole.MinValue = new decimal(new int[] { 0, 0, 0, 65536 });
            txtHeightWhole.Name = "txtHeightWhole";
            txtHeightWhole.NumberFormat = "#,##0.0";
            txtHeightWhole.Size = new Size(72, 23);
            txtHeightWhole.TabIndex = 5;
            txtHeightWhole.Text = "10.0";
            txtHeightWhole.TextAlign = HorizontalAlignment.Right;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(215, 26);
            label25.Margin = new Padding(4, 0, 4, 0);
            label25.Name = "label25";
            label25.Size = new Size(27, 15);
            label25.TabIndex = 4;
            label25.Text = "高さ";
            label25.TextAlign = ContentAlignment.TopRight;
            // 
            // txtWidthWhole
            // 
            txtWidthWhole.DataValue = new decimal(new int[] { 9999, 0, 0, 65536 });
            txtWidthWhole.DataValueString = "999.9";
            txtWidthWhole.DefaultValue = new decimal(new int[] { 2657, 0, 0, 131072 });
            txtWidthWhole.ImeMode = ImeMode.Disable;
            txtWidthWhole.Location = new Point(102, 22);
            txtWidthWhole.Margin = new Padding(4);
            txtWidthWhole.MaxLength = 5;
            txtWidthWhole.MaxValue = new decimal(new int[] { 9999, 0, 0, 65536 });
            txtWidthWhole.MinValue = new decimal(new int[] { 1, 0, 0, 131072 });
            txtWidthWhole.Name = "txtWidthWhole";
            txtWidthWhole.NumberFormat = "##0.0";
            txtWidthWhole.Size = new Size(72, 23);
            txtWidthWhole.TabIndex = 2;
            txtWidthWhole.Text = "999.9";
            txtWidthWhole.TextAlign = HorizontalAlignment.Right;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new Point(47, 26);
            label26.Margin = new Padding(4, 0, 4, 0);
            label26.Name = "label26";
            label26.Size = new Size(43, 15);
            label26.TabIndex = 0;
            label26.Text = "全体幅";
            label26.TextAlign = ContentAlignment.TopRight;
            // 
            // grpBarcodeQuietZone
            // 
            grpBarcodeQuietZone.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grpBarcodeQuietZone.Controls.Add(label8);
            grpBarcodeQuietZone.Controls.Add(txtQuietZone);
            grpBarcodeQuietZone.Controls.Add(label9);
            grpBarcodeQuietZone.Location = new Point(7, 349);
            grpBarcodeQuietZone.Margin = new Padding(4);
            grpBarcodeQuietZone.Name = "grpBarcodeQuietZone";
            grpBarcodeQuietZone.Padding = new Padding(4);
            grpBarcodeQuietZone.Size = new Size(498, 55);
            grpBarcodeQuietZone.TabIndex = 7;
            grpBarcodeQuietZone.TabStop = false;
            grpBarcodeQuietZone.Text = "クワイエットゾーン";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(181, 26);
            label8.Margin = new Padding(4, 0, 4, 0);
            label8.Name = "label8";
            label8.Size = new Size(27, 15);
            label8.TabIndex = 2;
            label8.Text = "mm";
            // 
            // txtQuietZone
            // 
            txtQuietZone.DataValue = new decimal(new int[] { 0, 0, 0, 196608 });
            txtQuietZone.DataValueString = "0.000";
            txtQuietZone.DefaultValue = new decimal(new int[] { 0, 0, 0, 65536 });
            txtQuietZone.ImeMode = ImeMode.Disable;
            txtQuietZone.Location = new Point(102, 22);
            txtQuietZone.Margin = new Padding(4);
            txtQuietZone.MaxLength = 6;
            txtQuietZone.MaxValue = new decimal(new int[] { 99999, 0, 0, 196608 });
            txtQuietZone.MinValue = new decimal(new int[] { 0, 0, 0, 65536 });
            txtQuietZone.Name = "txtQuietZone";
            txtQuietZone.NumberFormat = "##0.000";
            txtQuietZone.Size = new Size(72, 23);
            txtQuietZone.TabIndex = 1;
            txtQuietZone.Text = "0.000";
            txtQuietZone.TextAlign = HorizontalAlignment.Right;
            txtQuietZone.Leave += txtQuietZone_Leave;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(61, 26);
            label9.Margin = new Padding(4, 0, 4, 0);
            label9.Name = "label9";
            label9.Size = new Size(31, 15);
            label9.TabIndex = 0;
            label9.Text = "左右";
            label9.TextAlign = ContentAlignment.TopRight;
            // 
            // rdoBarcodeEasy
            // 
            rdoBarcodeEasy.AutoSize = true;
            rdoBarcodeEasy.Checked = true;
            rdoBarcodeEasy.ForeColor = Color.FromArgb(0, 84, 227);
            rdoBarcodeEasy.Location = new Point(15, 20);
            rdoBarcodeEasy.Margin = new Padding(4);
            rdoBarcodeEasy.Name = "rdoBarcodeEasy";
            rdoBarcodeEasy.Size = new Size(73, 19);
            rdoBarcodeEasy.TabIndex = 0;
            rdoBarcodeEasy.TabStop = true;
            rdoBarcodeEasy.Text = "簡易設定";
            rdoBarcodeEasy.UseVisualStyleBackColor = true;
            rdoBarcodeEasy.CheckedChanged += rdoBarcodeEasy_CheckedChanged;
            // 
            // rdoBarcodeDetails
            // 
            rdoBarcodeDetails.AutoSize = true;
            rdoBarcodeDetails.ForeColor = Color.FromArgb(0, 84, 227);
            rdoBarcodeDetails.Location = new Point(14, 86);
            rdoBarcodeDetails.Margin = new Padding(4);
            rdoBarcodeDetails.Name = "rdoBarcodeDetails";
            rdoBarcodeDetails.Size = new Size(73, 19);
            rdoBarcodeDetails.TabIndex = 2;
            rdoBarcodeDetails.Text = "詳細設定";
            rdoBarcodeDetails.UseVisualStyleBackColor = true;
            rdoBarcodeDetails.CheckedChanged += rdoBarcodeEasy_CheckedChanged;
            // 
            // grpBarcodeEasy
            // 
            grpBarcodeEasy.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpBarcodeEasy.Controls.Add(label10);
            grpBarcodeEasy.Controls.Add(cmbSize);
            grpBarcodeEasy.Location = new Point(7, 22);
            grpBarcodeEasy.Margin = new Padding(4);
            grpBarcodeEasy.Name = "grpBarcodeEasy";
            grpBarcodeEasy.Padding = new Padding(4);
            grpBarcodeEasy.Size = new Size(498, 59);
            grpBarcodeEasy.TabIndex = 1;
            grpBarcodeEasy.TabStop = false;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(55, 26);
            label10.Margin = new Padding(4, 0, 4, 0);
            label10.Name = "label10";
            label10.Size = new Size(35, 15);
            label10.TabIndex = 0;
            label10.Text = "サイズ";
            label10.TextAlign = ContentAlignment.TopRight;
            // 
            // cmbSize
            // 
            cmbSize.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSize.FormattingEnabled = true;
            cmbSize.Items.AddRange(new object[] { "0.8倍", "1.0倍", "1.5倍", "2.0倍" });
            cmbSize.Location = new Point(102, 22);
            cmbSize.Margin = new Padding(4);
            cmbSize.Name = "cmbSize";
            cmbSize.Size = new Size(142, 23);
            cmbSize.TabIndex = 1;
            cmbSize.SelectedIndexChanged += cmbSize_SelectedIndexChanged;
            // 
            // grpBarcodeDetails
            // 
            grpBarcodeDetails.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpBarcodeDetails.Controls.Add(label14);
            grpBarcodeDetails.Controls.Add(label11);
            grpBarcodeDetails.Controls.Add(lblBarcodeWidth);
            grpBarcodeDetails.Controls.Add(label6);
            grpBarcodeDetails.Controls.Add(label4);
            grpBarcodeDetails.Controls.Add(label3);
            grpBarcodeDetails.Controls.Add(label2);
            grpBarcodeDetails.Controls.Add(txtHeight);
            grpBarcodeDetails.Controls.Add(label1);
            grpBarcodeDetails.Controls.Add(txtModule);
            grpBarcodeDetails.Controls.Add(label13);
            grpBarcodeDetails.Location = new Point(7, 89);
            grpBarcodeDetails.Margin = new Padding(4);
            grpBarcodeDetails.Name = "grpBarcodeDetails";
            grpBarcodeDetails.Padding = new Padding(4);
            grpBarcodeDetails.Size = new Size(498, 125);
            grpBarcodeDetails.TabIndex = 3;
            grpBarcodeDetails.TabStop = false;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("MS UI Gothic", 8F);
            label14.Location = new Point(21, 100);
            label14.Margin = new Padding(4, 0, 4, 0);
            label14.Name = "label14";
            label14.Size = new Size(302, 11);
            label14.TabIndex = 10;
            label14.Text = "（クワイエットゾーン・可視文字を含まないバーコード全体幅の概算値）";
            label14.TextAlign = ContentAlignment.TopRight;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(141, 80);
            label11.Margin = new Padding(4, 0, 4, 0);
            label11.Name = "label11";
            label11.Size = new Size(27, 15);
            label11.TabIndex = 9;
            label11.Text = "mm";
            // 
            // lblBarcodeWidth
            // 
            lblBarcodeWidth.AutoSize = true;
            lblBarcodeWidth.BackColor = Color.White;
            lblBarcodeWidth.DataValue = new decimal(new int[] { 0, 0, 0, 196608 });
            lblBarcodeWidth.Location = new Point(99, 80);
            lblBarcodeWidth.Margin = new Padding(4, 0, 4, 0);
            lblBarcodeWidth.MaxValue = new decimal(new int[] { 99999, 0, 0, 131072 });
            lblBarcodeWidth.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            lblBarcodeWidth.Name = "lblBarcodeWidth";
            lblBarcodeWidth.NumberFormat = "#,##0.00";
            lblBarcodeWidth.Size = new Size(34, 15);
            lblBarcodeWidth.TabIndex = 8;
            lblBarcodeWidth.Text = "0.000";
            lblBarcodeWidth.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(21, 80);
            label6.Margin = new Padding(4, 0, 4, 0);
            label6.Name = "label6";
            label6.Size = new Size(43, 15);
            label6.TabIndex = 7;
            label6.Text = "全体幅";
            label6.TextAlign = ContentAlignment.TopRight;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("MS UI Gothic", 8F);
            label4.Location = new Point(20, 50);
            label4.Margin = new Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new Size(97, 11);
            label4.TabIndex = 1;
            label4.Text = "（一番細いバーの幅）";
            label4.TextAlign = ContentAlignment.TopRight;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(330, 26);
            label3.Margin = new Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new Size(27, 15);
            label3.TabIndex = 6;
            label3.Text = "mm";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(181, 26);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new Size(27, 15);
            label2.TabIndex = 3;
            label2.Text = "mm";
            // 
            // txtHeight
            // 
            txtHeight.DataValue = new decimal(new int[] { 10000, 0, 0, 196608 });
            txtHeight.DataValueString = "10.000";
            txtHeight.DefaultValue = new decimal(new int[] { 10, 0, 0, 0 });
            txtHeight.ImeMode = ImeMode.Disable;
            txtHeight.Location = new Point(251, 22);
            txtHeight.Margin = new Padding(4);
            txtHeight.MaxLength = 7;
            txtHeight.MaxValue = new decimal(new int[] { 999999, 0, 0, 196608 });
            txtHeight.MinValue = new decimal(new int[] { 0, 0, 0, 65536 });
            txtHeight.Name = "txtHeight";
            txtHeight.NumberFormat = "#,##0.000";
            txtHeight.Size = new Size(72, 23);
            txtHeight.TabIndex = 5;
            txtHeight.Text = "10.000";
            txtHeight.TextAlign = HorizontalAlignment.Right;
            txtHeight.Leave += txtHeight_Leave;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(215, 26);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(27, 15);
            label1.TabIndex = 4;
            label1.Text = "高さ";
            label1.TextAlign = ContentAlignment.TopRight;
            // 
            // txtModule
            // 
            txtModule.DataValue = new decimal(new int[] { 9999, 0, 0, 196608 });
            txtModule.DataValueString = "9.999";
            txtModule.DefaultValue = new decimal(new int[] { 10, 0, 0, 0 });
            txtModule.ImeMode = ImeMode.Disable;
            txtModule.Location = new Point(102, 22);
            txtModule.Margin = new Padding(4);
            txtModule.MaxLength = 5;
            txtModule.MaxValue = new decimal(new int[] { 9999, 0, 0, 196608 });
            txtModule.MinValue = new decimal(new int[] { 1, 0, 0, 131072 });
            txtModule.Name = "txtModule";
            txtModule.NumberFormat = "##0.000";
            txtModule.Size = new Size(72, 23);
            txtModule.TabIndex = 2;
            txtModule.Text = "9.999";
            txtModule.TextAlign = HorizontalAlignment.Right;
            txtModule.TextChanged += txtModule_TextChanged;
            txtModule.Leave += txtModule_Leave;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(20, 26);
            label13.Margin = new Padding(4, 0, 4, 0);
            label13.Name = "label13";
            label13.Size = new Size(64, 15);
            label13.TabIndex = 0;
            label13.Text = "モジュール幅";
            label13.TextAlign = ContentAlignment.TopRight;
            // 
            // grpBarcodeCorrect
            // 
            grpBarcodeCorrect.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grpBarcodeCorrect.Controls.Add(lblCorrect);
            grpBarcodeCorrect.Controls.Add(cmbCorrect);
            grpBarcodeCorrect.Controls.Add(label5);
            grpBarcodeCorrect.Controls.Add(txtCorrect);
            grpBarcodeCorrect.Controls.Add(label7);
            grpBarcodeCorrect.Location = new Point(7, 286);
            grpBarcodeCorrect.Margin = new Padding(4);
            grpBarcodeCorrect.Name = "grpBarcodeCorrect";
            grpBarcodeCorrect.Padding = new Padding(4);
            grpBarcodeCorrect.Size = new Size(498, 55);
            grpBarcodeCorrect.TabIndex = 6;
            grpBarcodeCorrect.TabStop = false;
            grpBarcodeCorrect.Text = "補正";
            // 
            // lblCorrect
            // 
            lblCorrect.AutoSize = true;
            lblCorrect.Location = new Point(222, 26);
            lblCorrect.Margin = new Padding(4, 0, 4, 0);
            lblCorrect.Name = "lblCorrect";
            lblCorrect.Size = new Size(68, 15);
            lblCorrect.TabIndex = 3;
            lblCorrect.Text = "( 0.000mm )";
            // 
            // cmbCorrect
            // 
            cmbCorrect.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCorrect.FormattingEnabled = true;
            cmbCorrect.Items.AddRange(new object[] { "広くする", "狭くする" });
            cmbCorrect.Location = new Point(304, 22);
            cmbCorrect.Margin = new Padding(4);
            cmbCorrect.Name = "cmbCorrect";
            cmbCorrect.Size = new Size(95, 23);
            cmbCorrect.TabIndex = 4;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(181, 26);
            label5.Margin = new Padding(4, 0, 4, 0);
            label5.Name = "label5";
            label5.Size = new Size(31, 15);
            label5.TabIndex = 2;
            label5.Text = "ドット";
            // 
            // txtCorrect
            // 
            txtCorrect.DataValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtCorrect.DataValueString = "0";
            txtCorrect.DefaultValue = new decimal(new int[] { 0, 0, 0, 65536 });
            txtCorrect.ImeMode = ImeMode.Disable;
            txtCorrect.Location = new Point(102, 22);
            txtCorrect.Margin = new Padding(4);
            txtCorrect.MaxLength = 2;
            txtCorrect.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
            txtCorrect.MinValue = new decimal(new int[] { 0, 0, 0, 65536 });
            txtCorrect.Name = "txtCorrect";
            txtCorrect.NumberFormat = "##0";
            txtCorrect.Size = new Size(72, 23);
            txtCorrect.TabIndex = 1;
            txtCorrect.Text = "0";
            txtCorrect.TextAlign = HorizontalAlignment.Right;
            txtCorrect.TextChanged += txtCorrect_TextChanged;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(41, 26);
            label7.Margin = new Padding(4, 0, 4, 0);
            label7.Name = "label7";
            label7.Size = new Size(46, 15);
            label7.TabIndex = 0;
            label7.Text = "黒バーを";
            label7.TextAlign = ContentAlignment.TopRight;
            // 
            // grpOption
            // 
            grpOption.Controls.Add(chkFlatBarcode);
            grpOption.Controls.Add(grpUnderString);
            grpOption.Dock = DockStyle.Top;
            grpOption.Location = new Point(0, 411);
            grpOption.Margin = new Padding(4);
            grpOption.Name = "grpOption";
            grpOption.Padding = new Padding(4);
            grpOption.Size = new Size(512, 165);
            grpOption.TabIndex = 1;
            grpOption.TabStop = false;
            grpOption.Text = "オプション";
            // 
            // chkFlatBarcode
            // 
            chkFlatBarcode.AutoSize = true;
            chkFlatBarcode.Location = new Point(7, 22);
            chkFlatBarcode.Margin = new Padding(4);
            chkFlatBarcode.Name = "chkFlatBarcode";
            chkFlatBarcode.Size = new Size(137, 19);
            chkFlatBarcode.TabIndex = 0;
            chkFlatBarcode.Text = "バーコードをフラットにする";
            chkFlatBarcode.UseVisualStyleBackColor = true;
            chkFlatBarcode.CheckedChanged += chkFlatBarcode_CheckedChanged;
            // 
            // grpUnderString
            // 
            grpUnderString.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            grpUnderString.Controls.Add(label17);
            grpUnderString.Controls.Add(txtStrPosY);
            grpUnderString.Controls.Add(label18);
            grpUnderString.Controls.Add(cmbFont);
            grpUnderString.Controls.Add(label16);
            grpUnderString.Controls.Add(cmbAlign);
            grpUnderString.Controls.Add(label15);
            grpUnderString.Controls.Add(label12);
            grpUnderString.Controls.Add(cmbFontSize);
            grpUnderString.Location = new Point(7, 50);
            grpUnderString.Margin = new Padding(4);
            grpUnderString.Name = "grpUnderString";
            grpUnderString.Padding = new Padding(4);
            grpUnderString.Size = new Size(498, 107);
            grpUnderString.TabIndex = 1;
            grpUnderString.TabStop = false;
            grpUnderString.Text = "可視文字設定";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(433, 59);
            label17.Margin = new Padding(4, 0, 4, 0);
            label17.Name = "label17";
            label17.Size = new Size(27, 15);
            label17.TabIndex = 10;
            label17.Text = "mm";
            // 
            // txtStrPosY
            // 
            txtStrPosY.DataValue = new decimal(new int[] { 500, 0, 0, 196608 });
            txtStrPosY.DataValueString = "0.500";
            txtStrPosY.DefaultValue = new decimal(new int[] { 5, 0, 0, 65536 });
            txtStrPosY.ImeMode = ImeMode.Disable;
            txtStrPosY.Location = new Point(378, 55);
            txtStrPosY.Margin = new Padding(4);
            txtStrPosY.MaxLength = 6;
            txtStrPosY.MaxValue = new decimal(new int[] { 10, 0, 0, 0 });
            txtStrPosY.MinValue = new decimal(new int[] { 0, 0, 0, 65536 });
            txtStrPosY.Name = "txtStrPosY";
            txtStrPosY.NumberFormat = "##0.000";
            txtStrPosY.Size = new Size(47, 23);
            txtStrPosY.TabIndex = 9;
            txtStrPosY.Text = "0.500";
            txtStrPosY.TextAlign = HorizontalAlignment.Right;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(293, 59);
            label18.Margin = new Padding(4, 0, 4, 0);
            label18.Name = "label18";
            label18.Size = new Size(68, 15);
            label18.TabIndex = 8;
            label18.Text = "バーとの間隔";
            // 
            // cmbFont
            // 
            cmbFont.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbFont.FormattingEnabled = true;
            cmbFont.Items.AddRange(new object[] { "Arial", "Arial Black", "Arial Narrow", "Batang", "BatangChe", "Book Antiqua", "Bookman Old Style", "Calibri", "Cambria", "Cambria Math", "Candara", "Century", "Century Gothic", "Comic Sans MS", "Consolas", "Constantia", "Corbel", "Courier New", "Dotum", "DotumChe", "Estrangelo Edessa", "Franklin Gothic Medium", "Garamond", "Gautami", "Georgia", "Gulim", "GulimChe", "Gungsuh", "GungsuhChe", "Haettenschweiler", "HGP創英角ｺﾞｼｯｸUB", "HGP創英角ﾎﾟｯﾌﾟ体", "HGP創英ﾌﾟﾚｾﾞﾝｽEB", "HGP教科書体", "HGP明朝B", "HGP明朝E", "HGP行書体", "HGPｺﾞｼｯｸE", "HGPｺﾞｼｯｸM", "HGS創英角ｺﾞｼｯｸUB", "HGS創英角ﾎﾟｯﾌﾟ体", "HGS創英ﾌﾟﾚｾﾞﾝｽEB", "HGS教科書体", "HGS明朝B", "HGS明朝E", "HGS行書体", "HGSｺﾞｼｯｸE", "HGSｺﾞｼｯｸM", "HG丸ｺﾞｼｯｸM-PRO", "HG創英角ｺﾞｼｯｸUB", "HG創英角ﾎﾟｯﾌﾟ体", "HG創英ﾌﾟﾚｾﾞﾝｽEB", "HG教科書体", "HG明朝B", "HG明朝E", "HG正楷書体-PRO", "HG行書体", "HGｺﾞｼｯｸE", "HGｺﾞｼｯｸM", "Impact", "Kartika", "Latha", "Lucida Console", "Lucida Sans", "Lucida Sans Unicode", "Mangal", "Marlett", "Microsoft Sans Serif", "MingLiU", "MS UI Gothic", "MT Extra", "MV Boli", "Nina", "NSimSun", "OCRB", "Palatino Linotype", "PMingLiU", "Raavi", "S OCR-B", "Sakura C128v", "Sakura CD39", "Sakura CD39P", "Sakura CD39Pv", "Sakura CD39v", "Sakura I25V", "Sakura ITF", "Sakura ITFv", "Sakura JAN", "Sakura JANv", "Sakura NW7", "Sakura NW7v", "Sakura RSS LIMv", "Sakura RSS14 TRNv", "Sakura RSS14v", "Sakura UEv", "Sakura UPC", "Sakura UPCv", "Segoe Condensed", "Segoe UI", "Shruti", "SimHei", "SimSun", "SimSun-PUA", "Sylfaen", "Symbol", "Tahoma", "Times New Roman", "Trebuchet MS", "Tunga", "Verdana", "Vrinda", "Webdings", "Wingdings", "Wingdings 2", "Wingdings 3", "YUBINALL", "メイリオ", "ＭＳ ゴシック", "ＭＳ 明朝", "ＭＳ Ｐゴシック", "ＭＳ Ｐ明朝" });
            cmbFont.Location = new Point(22, 22);
            cmbFont.Margin = new Padding(4);
            cmbFont.Name = "cmbFont";
            cmbFont.Size = new Size(263, 23);
            cmbFont.TabIndex = 0;
            cmbFont.SelectedIndexChanged += cmbFont_SelectedIndexChanged;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new Font("MS UI Gothic", 8F);
            label16.Location = new Point(16, 84);
            label16.Margin = new Padding(4, 0, 4, 0);
            label16.Name = "label16";
            label16.Size = new Size(263, 11);
            label16.TabIndex = 6;
            label16.Text = "（サイズが大きいと均等割付で文字が重なる場合があります）";
            label16.TextAlign = ContentAlignment.TopRight;
            // 
            // cmbAlign
            // 
            cmbAlign.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbAlign.FormattingEnabled = true;
            cmbAlign.Items.AddRange(new object[] { "左寄せ", "センタリング", "右寄せ", "均等割付" });
            cmbAlign.Location = new Point(181, 55);
            cmbAlign.Margin = new Padding(4);
            cmbAlign.Name = "cmbAlign";
            cmbAlign.Size = new Size(104, 23);
            cmbAlign.TabIndex = 5;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(140, 59);
            label15.Margin = new Padding(4, 0, 4, 0);
            label15.Name = "label15";
            label15.Size = new Size(31, 15);
            label15.TabIndex = 4;
            label15.Text = "配置";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(20, 59);
            label12.Margin = new Padding(4, 0, 4, 0);
            label12.Name = "label12";
            label12.Size = new Size(35, 15);
            label12.TabIndex = 2;
            label12.Text = "サイズ";
            // 
            // cmbFontSize
            // 
            cmbFontSize.DataValue = new decimal(new int[] { 10, 0, 0, 0 });
            cmbFontSize.DefaultValue = new decimal(new int[] { 10, 0, 0, 0 });
            cmbFontSize.FormattingEnabled = true;
            cmbFontSize.ImeMode = ImeMode.Disable;
            cmbFontSize.IsEmptyPermit = false;
            cmbFontSize.IsMinus = false;
            cmbFontSize.Items.AddRange(new object[] { "6", "8", "9", "10", "11", "12", "14", "16", "18", "20", "22", "24", "26", "28", "36", "48", "72" });
            cmbFontSize.Location = new Point(66, 55);
            cmbFontSize.Margin = new Padding(4);
            cmbFontSize.MaxLength = 3;
            cmbFontSize.MaxValue = new decimal(new int[] { 300, 0, 0, 0 });
            cmbFontSize.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            cmbFontSize.Name = "cmbFontSize";
            cmbFontSize.NumberFormat = "#,##0";
            cmbFontSize.Size = new Size(66, 23);
            cmbFontSize.TabIndex = 3;
            cmbFontSize.Leave += cmbFontSize_Leave;
            // 
            // pnlMain
            // 
            pnlMain.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            pnlMain.AutoScroll = true;
            pnlMain.Controls.Add(grpOption);
            pnlMain.Controls.Add(grpBarcode);
            pnlMain.Location = new Point(12, 12);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new Size(512, 580);
            pnlMain.TabIndex = 4;
            // 
            // frmObjBarcodeSize1
            // 
            AcceptButton = btnOk;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            CancelButton = btnCancel;
            ClientSize = new Size(536, 637);
            Controls.Add(pnlMain);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Margin = new Padding(4);
            MaximizeBox = false;
            MaximumSize = new Size(552, 676);
            MinimizeBox = false;
            MinimumSize = new Size(552, 181);
            Name = "frmObjBarcodeSize1";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "バーコード - 詳細 - サイズ";
            grpBarcode.ResumeLayout(false);
            grpBarcode.PerformLayout();
            grpBarcodeWhole.ResumeLayout(false);
            grpBarcodeWhole.PerformLayout();
            grpBarcodeQuietZone.ResumeLayout(false);
            grpBarcodeQuietZone.PerformLayout();
            grpBarcodeEasy.ResumeLayout(false);
            grpBarcodeEasy.PerformLayout();
            grpBarcodeDetails.ResumeLayout(false);
            grpBarcodeDetails.PerformLayout();
            grpBarcodeCorrect.ResumeLayout(false);
            grpBarcodeCorrect.PerformLayout();
            grpOption.ResumeLayout(false);
            grpOption.PerformLayout();
            grpUnderString.ResumeLayout(false);
            grpUnderString.PerformLayout();
            pnlMain.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private CustomComponent.RGradientButton btnCancel;
        private CustomComponent.RGradientButton btnOk;
        private GroupBox grpBarcode;
        private GroupBox grpBarcodeCorrect;
        private ComboBox cmbCorrect;
        private Label label5;
        private CustomComponent.RNumTextBox txtCorrect;
        private Label label7;
        private GroupBox grpBarcodeEasy;
        private GroupBox grpBarcodeDetails;
        private Label label4;
        private Label label3;
        private Label label2;
        private CustomComponent.RNumTextBox txtHeight;
        private Label label1;
        private CustomComponent.RNumTextBox txtModule;
        private Label label13;
        private RadioButton rdoBarcodeDetails;
        private RadioButton rdoBarcodeEasy;
        private ComboBox cmbSize;
        private Label label10;
        private GroupBox grpOption;
        private CheckBox chkFlatBarcode;
        private Label lblCorrect;
        private GroupBox grpBarcodeQuietZone;
        private Label label8;
        private CustomComponent.RNumTextBox txtQuietZone;
        private Label label9;
        private GroupBox grpUnderString;
        private Label label12;
        private CustomComponent.RNumComboBox cmbFontSize;
        private Label label14;
        private Label label11;
        private CustomComponent.RNumLabel lblBarcodeWidth;
        private Label label6;
        private ComboBox cmbAlign;
        private Label label15;
        private Label label16;
        private CustomComponent.RFontComboBox cmbFont;
        private Label label17;
        private CustomComponent.RNumTextBox txtStrPosY;
        private Label label18;
        private GroupBox grpBarcodeWhole;
        private Label label23;
        private Label label24;
        private CustomComponent.RNumTextBox txtHeightWhole;
        private Label label25;
        private CustomComponent.RNumTextBox txtWidthWhole;
        private Label label26;
        private RadioButton rdoBarcodeWhole;
        private Panel pnlMain;
    }
}
