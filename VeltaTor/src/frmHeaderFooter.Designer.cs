namespace VeltaTor
{
    partial class frmHeaderFooter
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHeaderFooter));
            this.grpHeader = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtHeaderRight = new CustomComponent.RTextBox();
            this.txtHeaderCenter = new CustomComponent.RTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBeginPageNoHeader = new CustomComponent.RNumTextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtHeaderTop = new CustomComponent.RNumTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnInsertPageMaxHeader = new CustomComponent.RGradientButton();
            this.btnInsertPageNoHeader = new CustomComponent.RGradientButton();
            this.txtHeaderLeft = new CustomComponent.RTextBox();
            this.grpFont = new System.Windows.Forms.GroupBox();
            this.pnlForeColorHeader = new CustomComponent.RGradientPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.btnFontHeader = new CustomComponent.RGradientButton();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbFontSizeHeader = new CustomComponent.RNumComboBox();
            this.cmbFontHeader = new CustomComponent.RFontComboBox();
            this.grpFooter = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtFooterRight = new CustomComponent.RTextBox();
            this.txtFooterCenter = new CustomComponent.RTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtBeginPageNoFooter = new CustomComponent.RNumTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFooterHeight = new CustomComponent.RNumTextBox();
            this.btnInsertPageMaxFooter = new CustomComponent.RGradientButton();
            this.btnInsertPageNoFooter = new CustomComponent.RGradientButton();
            this.txtFooterLeft = new CustomComponent.RTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pnlForeColorFooter = new CustomComponent.RGradientPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.btnFontFooter = new CustomComponent.RGradientButton();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbFontSizeFooter = new CustomComponent.RNumComboBox();
            this.cmbFontFooter = new CustomComponent.RFontComboBox();
            this.chkUseHeader = new System.Windows.Forms.CheckBox();
            this.chkUseFooter = new System.Windows.Forms.CheckBox();
            this.btnCancel = new CustomComponent.RGradientButton();
            this.btnOk = new CustomComponent.RGradientButton();
            this.grpHeader.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.grpFont.SuspendLayout();
            this.grpFooter.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.Controls.Add(this.label10);
            this.grpHeader.Controls.Add(this.label9);
            this.grpHeader.Controls.Add(this.txtHeaderRight);
            this.grpHeader.Controls.Add(this.txtHeaderCenter);
            this.grpHeader.Controls.Add(this.label7);
            this.grpHeader.Controls.Add(this.txtBeginPageNoHeader);
            this.grpHeader.Controls.Add(this.groupBox6);
            this.grpHeader.Controls.Add(this.label3);
            this.grpHeader.Controls.Add(this.btnInsertPageMaxHeader);
            this.grpHeader.Controls.Add(this.btnInsertPageNoHeader);
            this.grpHeader.Controls.Add(this.txtHeaderLeft);
            this.grpHeader.Controls.Add(this.grpFont);
            this.grpHeader.Location = new System.Drawing.Point(14, 15);
            this.grpHeader.Margin = new System.Windows.Forms.Padding(4);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Padding = new System.Windows.Forms.Padding(4);
            this.grpHeader.Size = new System.Drawing.Size(741, 225);
            this.grpHeader.TabIndex = 1;
            this.grpHeader.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(251, 125);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 15);
            this.label10.TabIndex = 9;
            this.label10.Text = "中央部";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(492, 125);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 15);
            this.label9.TabIndex = 11;
            this.label9.Text = "右側";
            // 
            // txtHeaderRight
            // 
            this.txtHeaderRight.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtHeaderRight.IsEnter = false;
            this.txtHeaderRight.Location = new System.Drawing.Point(495, 142);
            this.txtHeaderRight.Margin = new System.Windows.Forms.Padding(4);
            this.txtHeaderRight.Multiline = true;
            this.txtHeaderRight.Name = "txtHeaderRight";
            this.txtHeaderRight.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHeaderRight.Size = new System.Drawing.Size(233, 75);
            this.txtHeaderRight.TabIndex = 12;
            this.txtHeaderRight.Enter += new System.EventHandler(this.txtHeader_Enter);
            // 
            // txtHeaderCenter
            // 
            this.txtHeaderCenter.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtHeaderCenter.IsEnter = false;
            this.txtHeaderCenter.Location = new System.Drawing.Point(253, 142);
            this.txtHeaderCenter.Margin = new System.Windows.Forms.Padding(4);
            this.txtHeaderCenter.Multiline = true;
            this.txtHeaderCenter.Name = "txtHeaderCenter";
            this.txtHeaderCenter.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHeaderCenter.Size = new System.Drawing.Size(233, 75);
            this.txtHeaderCenter.TabIndex = 10;
            this.txtHeaderCenter.Enter += new System.EventHandler(this.txtHeader_Enter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(413, 101);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 15);
            this.label7.TabIndex = 3;
            this.label7.Text = "ページ開始番号";
            // 
            // txtBeginPageNoHeader
            // 
            this.txtBeginPageNoHeader.DataValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtBeginPageNoHeader.DataValueString = "1";
            this.txtBeginPageNoHeader.DefaultValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtBeginPageNoHeader.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBeginPageNoHeader.Location = new System.Drawing.Point(504, 98);
            this.txtBeginPageNoHeader.Margin = new System.Windows.Forms.Padding(4);
            this.txtBeginPageNoHeader.MaxLength = 6;
            this.txtBeginPageNoHeader.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
            this.txtBeginPageNoHeader.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtBeginPageNoHeader.Name = "txtBeginPageNoHeader";
            this.txtBeginPageNoHeader.NumberFormat = "##0";
            this.txtBeginPageNoHeader.Size = new System.Drawing.Size(52, 23);
            this.txtBeginPageNoHeader.TabIndex = 4;
            this.txtBeginPageNoHeader.Text = "1";
            this.txtBeginPageNoHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.txtHeaderTop);
            this.groupBox6.Location = new System.Drawing.Point(12, 24);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox6.Size = new System.Drawing.Size(114, 60);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "ヘッダー位置";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(84, 31);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(27, 15);
            this.label19.TabIndex = 1;
            this.label19.Text = "mm";
            // 
            // txtHeaderTop
            // 
            this.txtHeaderTop.DataValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtHeaderTop.DataValueString = "0";
            this.txtHeaderTop.DefaultValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.txtHeaderTop.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtHeaderTop.Location = new System.Drawing.Point(8, 27);
            this.txtHeaderTop.Margin = new System.Windows.Forms.Padding(4);
            this.txtHeaderTop.MaxLength = 5;
            this.txtHeaderTop.MaxValue = new decimal(new int[] { 9999, 0, 0, 131072 });
            this.txtHeaderTop.Name = "txtHeaderTop";
            this.txtHeaderTop.NumberFormat = "0.00";
            this.txtHeaderTop.Size = new System.Drawing.Size(68, 23);
            this.txtHeaderTop.TabIndex = 0;
            this.txtHeaderTop.Text = "0.00";
            this.txtHeaderTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 125);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 15);
            this.label3.TabIndex = 7;
            this.label3.Text = "左側";
            // 
            // btnInsertPageMaxHeader
            // 
            this.btnInsertPageMaxHeader.AutoSize = true;
            this.btnInsertPageMaxHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInsertPageMaxHeader.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnInsertPageMaxHeader.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnInsertPageMaxHeader.Location = new System.Drawing.Point(652, 98);
            this.btnInsertPageMaxHeader.Margin = new System.Windows.Forms.Padding(4);
            this.btnInsertPageMaxHeader.Name = "btnInsertPageMaxHeader";
            this.btnInsertPageMaxHeader.Size = new System.Drawing.Size(80, 25);
            this.btnInsertPageMaxHeader.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnInsertPageMaxHeader.TabIndex = 6;
            this.btnInsertPageMaxHeader.Text = "ページ総数";
            this.btnInsertPageMaxHeader.UseVisualStyleBackColor = true;
            this.btnInsertPageMaxHeader.Click += new System.EventHandler(this.btnInsertPage_Click);
            // 
            // btnInsertPageNoHeader
            // 
            this.btnInsertPageNoHeader.AutoSize = true;
            this.btnInsertPageNoHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInsertPageNoHeader.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnInsertPageNoHeader.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnInsertPageNoHeader.Location = new System.Drawing.Point(564, 98);
            this.btnInsertPageNoHeader.Margin = new System.Windows.Forms.Padding(4);
            this.btnInsertPageNoHeader.Name = "btnInsertPageNoHeader";
            this.btnInsertPageNoHeader.Size = new System.Drawing.Size(80, 25);
            this.btnInsertPageNoHeader.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
            this.btnInsertPageNoHeader.TabIndex = 5;
            this.btnInsertPageNoHeader.Text = "ページ番号";
            this.btnInsertPageNoHeader.UseVisualStyleBackColor = true;
            this.btnInsertPageNoHeader.Click += new System.EventHandler(this.btnInsertPage_Click);
            // 
            // txtHeaderLeft
            // 
            this.txtHeaderLeft.BackColor = System.Drawing.Color.FromArgb(255, 255, 230);
            this.txtHeaderLeft.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtHeaderLeft.IsEnter = false;
            this.txtHeaderLeft.Location = new System.Drawing.Point(12, 142);
            this.txtHeaderLeft.Margin = new System.Windows.Forms.Padding(4);
            this.txtHeaderLeft.Multiline = true;
            this.txtHeaderLeft.Name = "txtHeaderLeft";
            this.txtHeaderLeft.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHeaderLeft.Size = new System.Drawing.Size(233, 75);
            this.txtHeaderLeft.TabIndex = 8;
            this.txtHeaderLeft.Enter += new System.EventHandler(this.txtHeader_Enter);
            // 
            // grpFont
            // 
            this.grpFont.Controls.Add(this.pnlForeColorHeader);
            this.grpFont.Controls.Add(this.label5);
            this.grpFont.Controls.Add(this.btnFontHeader);
            this.grpFont.Controls.Add(this.label25);
            this.grpFont.Controls.Add(this.cmbFontSizeHeader);
            this.grpFont.Controls.Add(this.cmbFontHeader);
            this.grpFont.Location = new System.Drawing.Point(133, 24);
            this.grpFont.Margin = new System.Windows.Forms.Padding(4);
            this.grpFont.Name = "grpFont";
            this.grpFont.Padding = new System.Windows.Forms.Padding(4);
            this.grpFont.Size = new System.Drawing.Size(426, 60);
            this.grpFont.TabIndex = 2;
            this.grpFont.TabStop = false;
            this.grpFont.Text = "フォント";
            // 
            // pnlForeColorHeader
            // 
            this.pnlForeColorHeader.BackColor = System.Drawing.Color.Black;
            this.pnlForeColorHeader.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pnlForeColorHeader.BorderStyleEx = CustomComponent.RGradientPanel.EnumBorderStyles.FixedSingle;
            this.pnlForeColorHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlForeColorHeader.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.pnlForeColorHeader.GradientOn = false;
            this.pnlForeColorHeader.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pnlForeColorHeader.Location = new System.Drawing.Point(363, 27);
            this.pnlForeColorHeader.Margin = new System.Windows.Forms.Padding(4);
            this.pnlForeColorHeader.Name = "pnlForeColorHeader";
            this.pnlForeColorHeader.Size = new System.Drawing.Size(55, 23);
            this.pnlForeColorHeader.TabIndex = 5;
            this.pnlForeColorHeader.Click += new System.EventHandler(this.pnlForeColor_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(341, 31);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 15);
            this.label5.TabIndex = 4;
            this.label5.Text = "色";
            // 
            // btnFontHeader
            // 
            this.btnFontHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFontHeader.BackgroundImage")));
            this.btnFontHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFontHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFontHeader.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.btnFontHeader.Location = new System.Drawing.Point(186, 24);
            this.btnFontHeader.Margin = new System.Windows.Forms.Padding(4);
            this.btnFontHeader.Name = "btnFontHeader";
            this.btnFontHeader.Size = new System.Drawing.Size(28, 28);
            this.btnFontHeader.TabIndex = 1;
            this.btnFontHeader.UseVisualStyleBackColor = true;
            this.btnFontHeader.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(220, 31);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(35, 15);
            this.label25.TabIndex = 2;
            this.label25.Text = "サイズ";
            // 
            // cmbFontSizeHeader
            // 
            this.cmbFontSizeHeader.DataValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.cmbFontSizeHeader.DefaultValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.cmbFontSizeHeader.FormattingEnabled = true;
            this.cmbFontSizeHeader.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbFontSizeHeader.IsEmptyPermit = false;
            this.cmbFontSizeHeader.IsMinus = false;
            this.cmbFontSizeHeader.Items.AddRange(new object[] {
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
            this.cmbFontSizeHeader.Location = new System.Drawing.Point(267, 27);
            this.cmbFontSizeHeader.Margin = new System.Windows.Forms.Padding(4);
            this.cmbFontSizeHeader.MaxLength = 3;
            this.cmbFontSizeHeader.MaxValue = new decimal(new int[] { 300, 0, 0, 0 });
            this.cmbFontSizeHeader.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.cmbFontSizeHeader.Name = "cmbFontSizeHeader";
            this.cmbFontSizeHeader.NumberFormat = "#,##0";
            this.cmbFontSizeHeader.Size = new System.Drawing.Size(66, 23);
            this.cmbFontSizeHeader.TabIndex = 3;
            this.cmbFontSizeHeader.Leave += new System.EventHandler(this.cmbFontSize_Leave);
            // 
            // cmbFontHeader
            // 
            this.cmbFontHeader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFontHeader.FormattingEnabled = true;
            this.cmbFontHeader.Items.AddRange(new object[] {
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
            this.cmbFontHeader.Location = new System.Drawing.Point(7, 27);
            this.cmbFontHeader.Margin = new System.Windows.Forms.Padding(4);
            this.cmbFontHeader.Name = "cmbFontHeader";
            this.cmbFontHeader.Size = new System.Drawing.Size(171, 23);
            this.cmbFontHeader.TabIndex = 0;
            this.cmbFontHeader.SelectedIndexChanged += new System.EventHandler(this.cmbFont_SelectedIndexChanged);
            // 
            // grpFooter
            // 
            this.grpFooter.Controls.Add(this.label2);
            this.grpFooter.Controls.Add(this.label11);
            this.grpFooter.Controls.Add(this.label12);
            this.grpFooter.Controls.Add(this.txtFooterRight);
            this.grpFooter.Controls.Add(this.txtFooterCenter);
            this.grpFooter.Controls.Add(this.label8);
            this.grpFooter.Controls.Add(this.txtBeginPageNoFooter);
            this.grpFooter.Controls.Add(this.groupBox3);
            this.grpFooter.Controls.Add(this.btnInsertPageMaxFooter);
            this.grpFooter.Controls.Add(this.btnInsertPageNoFooter);
            this.grpFooter.Controls.Add(this.txtFooterLeft);
            this.grpFooter.Controls.Add(this.groupBox4);
            this.grpFooter.Location = new System.Drawing.Point(14, 259);
            this.grpFooter.Margin = new System.Windows.Forms.Padding(4);
            this.grpFooter.Name = "grpFooter";
            this.grpFooter.Padding = new System.Windows.Forms.Padding(4);
            this.grpFooter.Size = new System.Drawing.Size(67, 32);
            this.grpFooter.TabIndex = 3;
            this.grpFooter.TabStop = false;
            this.grpFooter.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(251, 131);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 15);
            this.label2.TabIndex = 9;
            this.label2.Text = "中央部";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(492, 131);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 15);
            this.label11.TabIndex = 11;
            this.label11.Text = "右側";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 131);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 15);
            this.label12.TabIndex = 7;
            this.label12.Text = "左側";
            // 
            // txtFooterRight
            // 
            this.txtFooterRight.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtFooterRight.IsEnter = false;
            this.txtFooterRight.Location = new System.Drawing.Point(495, 148);
            this.txtFooterRight.Margin = new System.Windows.Forms.Padding(4);
            this.txtFooterRight.Multiline = true;
            this.txtFooterRight.Name = "txtFooterRight";
            this.txtFooterRight.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFooterRight.Size = new System.Drawing.Size(233, 74);
            this.txtFooterRight.TabIndex = 12;
            this.txtFooterRight.Enter += new System.EventHandler(this.txtFooter_Enter);
            // 
            // txtFooterCenter
            // 
            this.txtFooterCenter.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtFooterCenter.IsEnter = false;
            this.txtFooterCenter.Location = new System.Drawing.Point(253, 148);
            this.txtFooterCenter.Margin = new System.Windows.Forms.Padding(4);
            this.txtFooterCenter.Multiline = true;
            this.txtFooterCenter.Name = "txtFooterCenter";
            this.txtFooterCenter.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFooterCenter.Size = new System.Drawing.Size(233, 74);
            this.txtFooterCenter.TabIndex = 10;
            this.txtFooterCenter.Enter += new System.EventHandler(this.txtFooter_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(396, 100);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 15);
            this.label8.TabIndex = 3;
            this.label8.Text = "ページ開始番号";
            // 
            // txtBeginPageNoFooter
            // 
            this.txtBeginPageNoFooter.DataValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtBeginPageNoFooter.DataValueString = "1";
            this.txtBeginPageNoFooter.DefaultValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtBeginPageNoFooter.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBeginPageNoFooter.Location = new System.Drawing.Point(499, 96);
            this.txtBeginPageNoFooter.Margin = new System.Windows.Forms.Padding(4);
            this.txtBeginPageNoFooter.MaxLength = 6;
            this.txtBeginPageNoFooter.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
            this.txtBeginPageNoFooter.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtBeginPageNoFooter.Name = "txtBeginPageNoFooter";
            this.txtBeginPageNoFooter.NumberFormat = "##0";
            this.txtBeginPageNoFooter.Size = new System.Drawing.Size(52, 23);
            this.txtBeginPageNoFooter.TabIndex = 4;
            this.txtBeginPageNoFooter.Text = "1";
            this.txtBeginPageNoFooter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.txtFooterHeight);
            this.groupBox3.Location = new System.Drawing.Point(5, 26);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(114, 60);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "フッターの高さ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(82, 26);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "mm";
            // 
            // txtFooterHeight
            // 
            this.txtFooterHeight.DataValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtFooterHeight.DataValueString = "0";
            this.txtFooterHeight.DefaultValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.txtFooterHeight.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtFooterHeight.Location = new System.Drawing.Point(6, 22);
            this.txtFooterHeight.Margin = new System.Windows.Forms.Padding(4);
            this.txtFooterHeight.MaxLength = 5;
            this.txtFooterHeight.MaxValue = new decimal(new int[] { 9999, 0, 0, 131072 });
            this.txtFooterHeight.Name = "txtFooterHeight";
            this.txtFooterHeight.NumberFormat = "0.00";
            this.txtFooterHeight.Size = new System.Drawing.Size(68, 23);
            this.txtFooterHeight.TabIndex = 0;
            this.txtFooterHeight.Text = "0.00";
            this.txtFooterHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnInsertPageMaxFooter
            // 
            this.btnInsertPageMaxFooter.AutoSize = true;
            this.btnInsertPageMaxFooter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInsertPageMaxFooter.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnInsertPageMaxFooter.Location = new System.Drawing.Point(652, 94);
            this.btnInsertPageMaxFooter.Margin = new System.Windows.Forms.Padding(4);
            this.btnInsertPageMaxFooter.Name = "btnInsertPageMaxFooter";
            this.btnInsertPageMaxFooter.Size = new System.Drawing.Size(80, 31);
            this.btnInsertPageMaxFooter.StartColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.btnInsertPageMaxFooter.TabIndex = 6;
            this.btnInsertPageMaxFooter.Text = "ページ総数";
            this.btnInsertPageMaxFooter.UseVisualStyleBackColor = true;
            this.btnInsertPageMaxFooter.Click += new System.EventHandler(this.btnInsertPage_Click);
            // 
            // btnInsertPageNoFooter
            // 
            this.btnInsertPageNoFooter.AutoSize = true;
            this.btnInsertPageNoFooter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInsertPageNoFooter.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnInsertPageNoFooter.Location = new System.Drawing.Point(565, 94);
            this.btnInsertPageNoFooter.Margin = new System.Windows.Forms.Padding(4);
            this.btnInsertPageNoFooter.Name = "btnInsertPageNoFooter";
            this.btnInsertPageNoFooter.Size = new System.Drawing.Size(80, 31);
            this.btnInsertPageNoFooter.StartColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.btnInsertPageNoFooter.TabIndex = 5;
            this.btnInsertPageNoFooter.Text = "ページ番号";
            this.btnInsertPageNoFooter.UseVisualStyleBackColor = true;
            this.btnInsertPageNoFooter.Click += new System.EventHandler(this.btnInsertPage_Click);
            // 
            // txtFooterLeft
            // 
            this.txtFooterLeft.BackColor = System.Drawing.Color.FromArgb(255, 255, 230);
            this.txtFooterLeft.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtFooterLeft.IsEnter = false;
            this.txtFooterLeft.Location = new System.Drawing.Point(7, 148);
            this.txtFooterLeft.Margin = new System.Windows.Forms.Padding(4);
            this.txtFooterLeft.Multiline = true;
            this.txtFooterLeft.Name = "txtFooterLeft";
            this.txtFooterLeft.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFooterLeft.Size = new System.Drawing.Size(233, 74);
            this.txtFooterLeft.TabIndex = 8;
            this.txtFooterLeft.Enter += new System.EventHandler(this.txtFooter_Enter);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.pnlForeColorFooter);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.btnFontFooter);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.cmbFontSizeFooter);
            this.groupBox4.Controls.Add(this.cmbFontFooter);
            this.groupBox4.Location = new System.Drawing.Point(126, 26);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox4.Size = new System.Drawing.Size(426, 60);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "フォント";
            // 
            // pnlForeColorFooter
            // 
            this.pnlForeColorFooter.BackColor = System.Drawing.Color.Black;
            this.pnlForeColorFooter.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pnlForeColorFooter.BorderStyleEx = CustomComponent.RGradientPanel.EnumBorderStyles.FixedSingle;
            this.pnlForeColorFooter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlForeColorFooter.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.pnlForeColorFooter.GradientOn = false;
            this.pnlForeColorFooter.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pnlForeColorFooter.Location = new System.Drawing.Point(363, 26);
            this.pnlForeColorFooter.Margin = new System.Windows.Forms.Padding(4);
            this.pnlForeColorFooter.Name = "pnlForeColorFooter";
            this.pnlForeColorFooter.Size = new System.Drawing.Size(55, 26);
            this.pnlForeColorFooter.TabIndex = 5;
            this.pnlForeColorFooter.Click += new System.EventHandler(this.pnlForeColor_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(341, 31);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 15);
            this.label4.TabIndex = 4;
            this.label4.Text = "色";
            // 
            // btnFontFooter
            // 
            this.btnFontFooter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFontFooter.BackgroundImage")));
            this.btnFontFooter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFontFooter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFontFooter.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.btnFontFooter.Location = new System.Drawing.Point(186, 22);
            this.btnFontFooter.Margin = new System.Windows.Forms.Padding(4);
            this.btnFontFooter.Name = "btnFontFooter";
            this.btnFontFooter.Size = new System.Drawing.Size(28, 30);
            this.btnFontFooter.TabIndex = 1;
            this.btnFontFooter.UseVisualStyleBackColor = true;
            this.btnFontFooter.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(220, 30);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 15);
            this.label6.TabIndex = 2;
            this.label6.Text = "サイズ";
            // 
            // cmbFontSizeFooter
            // 
            this.cmbFontSizeFooter.DataValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.cmbFontSizeFooter.DefaultValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.cmbFontSizeFooter.FormattingEnabled = true;
            this.cmbFontSizeFooter.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbFontSizeFooter.IsEmptyPermit = false;
            this.cmbFontSizeFooter.IsMinus = false;
            this.cmbFontSizeFooter.Items.AddRange(new object[] {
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
            this.cmbFontSizeFooter.Location = new System.Drawing.Point(267, 26);
            this.cmbFontSizeFooter.Margin = new System.Windows.Forms.Padding(4);
            this.cmbFontSizeFooter.MaxLength = 3;
            this.cmbFontSizeFooter.MaxValue = new decimal(new int[] { 300, 0, 0, 0 });
            this.cmbFontSizeFooter.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.cmbFontSizeFooter.Name = "cmbFontSizeFooter";
            this.cmbFontSizeFooter.NumberFormat = "#,##0";
            this.cmbFontSizeFooter.Size = new System.Drawing.Size(66, 23);
            this.cmbFontSizeFooter.TabIndex = 3;
            this.cmbFontSizeFooter.Leave += new System.EventHandler(this.cmbFontSize_Leave);
            // 
            // cmbFontFooter
            // 
            this.cmbFontFooter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFontFooter.FormattingEnabled = true;
            this.cmbFontFooter.Items.AddRange(new object[] {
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
            this.cmbFontFooter.Location = new System.Drawing.Point(7, 26);
            this.cmbFontFooter.Margin = new System.Windows.Forms.Padding(4);
            this.cmbFontFooter.Name = "cmbFontFooter";
            this.cmbFontFooter.Size = new System.Drawing.Size(171, 23);
            this.cmbFontFooter.TabIndex = 0;
            this.cmbFontFooter.SelectedIndexChanged += new System.EventHandler(this.cmbFont_SelectedIndexChanged);
            // 
            // chkUseHeader
            // 
            this.chkUseHeader.AutoSize = true;
            this.chkUseHeader.Location = new System.Drawing.Point(26, 12);
            this.chkUseHeader.Margin = new System.Windows.Forms.Padding(4);
            this.chkUseHeader.Name = "chkUseHeader";
            this.chkUseHeader.Size = new System.Drawing.Size(94, 19);
            this.chkUseHeader.TabIndex = 0;
            this.chkUseHeader.Text = "ヘッダーを使用";
            this.chkUseHeader.UseVisualStyleBackColor = true;
            this.chkUseHeader.CheckedChanged += new System.EventHandler(this.chkUse_CheckedChanged);
            // 
            // chkUseFooter
            // 
            this.chkUseFooter.AutoSize = true;
            this.chkUseFooter.Location = new System.Drawing.Point(26, 258);
            this.chkUseFooter.Margin = new System.Windows.Forms.Padding(4);
            this.chkUseFooter.Name = "chkUseFooter";
            this.chkUseFooter.Size = new System.Drawing.Size(92, 19);
            this.chkUseFooter.TabIndex = 2;
            this.chkUseFooter.Text = "フッターを使用";
            this.chkUseFooter.UseVisualStyleBackColor = true;
            this.chkUseFooter.Visible = false;
            this.chkUseFooter.CheckedChanged += new System.EventHandler(this.chkUse_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.EndColor = System.Drawing.Color.LightCyan;
            this.btnCancel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnCancel.Location = new System.Drawing.Point(670, 249);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 25);
            this.btnCancel.StartColor = System.Drawing.Color.LightCyan;
            this.btnCancel.TabIndex = 5;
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
            this.btnOk.Location = new System.Drawing.Point(575, 249);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(88, 25);
            this.btnOk.StartColor = System.Drawing.Color.LightCyan;
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // frmHeaderFooter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(771, 287);
            this.Controls.Add(this.chkUseFooter);
            this.Controls.Add(this.chkUseHeader);
            this.Controls.Add(this.grpFooter);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHeaderFooter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ヘッダー";
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.grpFont.ResumeLayout(false);
            this.grpFont.PerformLayout();
            this.grpFooter.ResumeLayout(false);
            this.grpFooter.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private CustomComponent.RGradientButton btnCancel;
        private CustomComponent.RGradientButton btnOk;
        private System.Windows.Forms.GroupBox grpHeader;
        private System.Windows.Forms.Label label19;
        private CustomComponent.RNumTextBox txtHeaderTop;
        private System.Windows.Forms.GroupBox grpFont;
        private CustomComponent.RGradientPanel pnlForeColorHeader;
        private System.Windows.Forms.Label label5;
        private CustomComponent.RGradientButton btnFontHeader;
        private System.Windows.Forms.Label label25;
        private CustomComponent.RNumComboBox cmbFontSizeHeader;
        private CustomComponent.RFontComboBox cmbFontHeader;
        private CustomComponent.RTextBox txtHeaderLeft;
        private System.Windows.Forms.Label label3;
        private CustomComponent.RGradientButton btnInsertPageMaxHeader;
        private CustomComponent.RGradientButton btnInsertPageNoHeader;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox grpFooter;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label1;
        private CustomComponent.RNumTextBox txtFooterHeight;
        private CustomComponent.RGradientButton btnInsertPageMaxFooter;
        private CustomComponent.RGradientButton btnInsertPageNoFooter;
        private CustomComponent.RTextBox txtFooterLeft;
        private System.Windows.Forms.GroupBox groupBox4;
        private CustomComponent.RGradientPanel pnlForeColorFooter;
        private System.Windows.Forms.Label label4;
        private CustomComponent.RGradientButton btnFontFooter;
        private System.Windows.Forms.Label label6;
        private CustomComponent.RNumComboBox cmbFontSizeFooter;
        private CustomComponent.RFontComboBox cmbFontFooter;
        private CustomComponent.RNumTextBox txtBeginPageNoHeader;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private CustomComponent.RNumTextBox txtBeginPageNoFooter;
        private System.Windows.Forms.CheckBox chkUseHeader;
        private System.Windows.Forms.CheckBox chkUseFooter;
        private CustomComponent.RTextBox txtHeaderRight;
        private CustomComponent.RTextBox txtHeaderCenter;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private CustomComponent.RTextBox txtFooterRight;
        private CustomComponent.RTextBox txtFooterCenter;
    }
}
