namespace VeltaTor
{
    partial class frmPreview
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPreview));
            this.pnlTopIcon = new CustomComponent.RGradientPanel();
            this.btnCancelCheck = new CustomComponent.RGradientButton();
            this.txtPrinter = new System.Windows.Forms.TextBox();
            this.grpRate = new System.Windows.Forms.GroupBox();
            this.ddlRate = new CustomComponent.RNumDropDownLabel();
            this.lblDispRate = new System.Windows.Forms.Label();
            this.btnPrinter = new CustomComponent.RGradientButton();
            this.lblProcessingMessage = new System.Windows.Forms.Label();
            this.btnBarcodeCheck = new CustomComponent.RGradientButton();
            this.grpView = new System.Windows.Forms.GroupBox();
            this.chkDispGridLine = new System.Windows.Forms.CheckBox();
            this.chkDispLabelLine = new System.Windows.Forms.CheckBox();
            this.grpPage = new System.Windows.Forms.GroupBox();
            this.lblPage = new System.Windows.Forms.Label();
            this.btnNext = new CustomComponent.RGradientButton();
            this.btnBack = new CustomComponent.RGradientButton();
            this.lblPageMax = new System.Windows.Forms.Label();
            this.btnDispChange = new CustomComponent.RGradientButton();
            this.txtPage = new CustomComponent.RNumTextBox();
            this.btnCancel = new CustomComponent.RGradientButton();
            this.btnOk = new CustomComponent.RGradientButton();
            this.rulerH = new DalraNor.SakuraBar.GraphPaper.RPanelRuler();
            this.rulerV = new DalraNor.SakuraBar.GraphPaper.RPanelRuler();
            this.pnlGraph = new DalraNor.SakuraBar.GraphPaper.RGraphPaperPanel();
            this.pnlTopIcon.SuspendLayout();
            this.grpRate.SuspendLayout();
            this.grpView.SuspendLayout();
            this.grpPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTopIcon
            // 
            this.pnlTopIcon.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pnlTopIcon.Controls.Add(this.btnCancelCheck);
            this.pnlTopIcon.Controls.Add(this.txtPrinter);
            this.pnlTopIcon.Controls.Add(this.grpRate);
            this.pnlTopIcon.Controls.Add(this.btnPrinter);
            this.pnlTopIcon.Controls.Add(this.lblProcessingMessage);
            this.pnlTopIcon.Controls.Add(this.btnBarcodeCheck);
            this.pnlTopIcon.Controls.Add(this.grpView);
            this.pnlTopIcon.Controls.Add(this.grpPage);
            this.pnlTopIcon.Controls.Add(this.btnCancel);
            this.pnlTopIcon.Controls.Add(this.btnOk);
            this.pnlTopIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopIcon.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlTopIcon.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlTopIcon.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pnlTopIcon.LineSizeBottom = new decimal(new int[] { 25, 0, 0, 131072 });
            this.pnlTopIcon.LineSizeCircle = new decimal(new int[] { 25, 0, 0, 131072 });
            this.pnlTopIcon.LineSizeDiagonal = new decimal(new int[] { 25, 0, 0, 131072 });
            this.pnlTopIcon.LineSizeLeft = new decimal(new int[] { 25, 0, 0, 131072 });
            this.pnlTopIcon.LineSizeRight = new decimal(new int[] { 25, 0, 0, 131072 });
            this.pnlTopIcon.LineSizeTop = new decimal(new int[] { 25, 0, 0, 131072 });
            this.pnlTopIcon.Location = new System.Drawing.Point(0, 0);
            this.pnlTopIcon.Margin = new System.Windows.Forms.Padding(4);
            this.pnlTopIcon.Name = "pnlTopIcon";
            this.pnlTopIcon.Size = new System.Drawing.Size(1068, 81);
            this.pnlTopIcon.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlTopIcon.TabIndex = 0;
            // 
            // btnCancelCheck
            // 
            this.btnCancelCheck.AutoSize = true;
            this.btnCancelCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelCheck.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnCancelCheck.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnCancelCheck.Location = new System.Drawing.Point(993, 11);
            this.btnCancelCheck.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancelCheck.Name = "btnCancelCheck";
            this.btnCancelCheck.Size = new System.Drawing.Size(48, 25);
            this.btnCancelCheck.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnCancelCheck.TabIndex = 8;
            this.btnCancelCheck.Text = "中断";
            this.btnCancelCheck.UseVisualStyleBackColor = true;
            this.btnCancelCheck.Visible = false;
            this.btnCancelCheck.Click += new System.EventHandler(this.btnCancelCheck_Click);
            // 
            // txtPrinter
            // 
            this.txtPrinter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPrinter.Location = new System.Drawing.Point(380, 48);
            this.txtPrinter.Margin = new System.Windows.Forms.Padding(4);
            this.txtPrinter.Name = "txtPrinter";
            this.txtPrinter.ReadOnly = true;
            this.txtPrinter.Size = new System.Drawing.Size(284, 23);
            this.txtPrinter.TabIndex = 1;
            this.txtPrinter.TabStop = false;
            // 
            // grpRate
            // 
            this.grpRate.BackColor = System.Drawing.Color.Transparent;
            this.grpRate.Controls.Add(this.ddlRate);
            this.grpRate.Controls.Add(this.lblDispRate);
            this.grpRate.Location = new System.Drawing.Point(665, 1);
            this.grpRate.Margin = new System.Windows.Forms.Padding(4);
            this.grpRate.Name = "grpRate";
            this.grpRate.Padding = new System.Windows.Forms.Padding(4);
            this.grpRate.Size = new System.Drawing.Size(97, 42);
            this.grpRate.TabIndex = 2;
            this.grpRate.TabStop = false;
            // 
            // ddlRate
            // 
            this.ddlRate.BackColor = System.Drawing.Color.White;
            this.ddlRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ddlRate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddlRate.DataValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.ddlRate.Location = new System.Drawing.Point(51, 13);
            this.ddlRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ddlRate.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
            this.ddlRate.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ddlRate.Name = "ddlRate";
            this.ddlRate.NumberFormat = "##0";
            this.ddlRate.Size = new System.Drawing.Size(35, 23);
            this.ddlRate.TabIndex = 21;
            this.ddlRate.Text = "100";
            this.ddlRate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ddlRate.TextChanged += new System.EventHandler(this.ddlRate_TextChanged);
            // 
            // lblDispRate
            // 
            this.lblDispRate.AutoSize = true;
            this.lblDispRate.BackColor = System.Drawing.Color.Transparent;
            this.lblDispRate.Location = new System.Drawing.Point(10, 17);
            this.lblDispRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDispRate.Name = "lblDispRate";
            this.lblDispRate.Size = new System.Drawing.Size(33, 15);
            this.lblDispRate.TabIndex = 20;
            this.lblDispRate.Text = "ズーム";
            // 
            // btnPrinter
            // 
            this.btnPrinter.AutoSize = true;
            this.btnPrinter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrinter.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnPrinter.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnPrinter.Location = new System.Drawing.Point(292, 46);
            this.btnPrinter.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrinter.Name = "btnPrinter";
            this.btnPrinter.Size = new System.Drawing.Size(83, 25);
            this.btnPrinter.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnPrinter.TabIndex = 0;
            this.btnPrinter.Text = "プリンタ設定";
            this.btnPrinter.UseVisualStyleBackColor = true;
            this.btnPrinter.Click += new System.EventHandler(this.btnPrinter_Click);
            // 
            // lblProcessingMessage
            // 
            this.lblProcessingMessage.BackColor = System.Drawing.Color.White;
            this.lblProcessingMessage.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lblProcessingMessage.Location = new System.Drawing.Point(858, 8);
            this.lblProcessingMessage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProcessingMessage.Name = "lblProcessingMessage";
            this.lblProcessingMessage.Padding = new System.Windows.Forms.Padding(6);
            this.lblProcessingMessage.Size = new System.Drawing.Size(128, 32);
            this.lblProcessingMessage.TabIndex = 7;
            this.lblProcessingMessage.Text = "読み込み中…";
            this.lblProcessingMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnBarcodeCheck
            // 
            this.btnBarcodeCheck.AutoSize = true;
            this.btnBarcodeCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBarcodeCheck.Enabled = false;
            this.btnBarcodeCheck.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnBarcodeCheck.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnBarcodeCheck.Location = new System.Drawing.Point(14, 45);
            this.btnBarcodeCheck.Margin = new System.Windows.Forms.Padding(4);
            this.btnBarcodeCheck.Name = "btnBarcodeCheck";
            this.btnBarcodeCheck.Size = new System.Drawing.Size(135, 25);
            this.btnBarcodeCheck.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnBarcodeCheck.TabIndex = 3;
            this.btnBarcodeCheck.Text = "QR/バーコードチェック";
            this.btnBarcodeCheck.UseVisualStyleBackColor = true;
            this.btnBarcodeCheck.Click += new System.EventHandler(this.btnBarcodeCheck_Click);
            // 
            // grpView
            // 
            this.grpView.BackColor = System.Drawing.Color.Transparent;
            this.grpView.Controls.Add(this.chkDispGridLine);
            this.grpView.Controls.Add(this.chkDispLabelLine);
            this.grpView.Location = new System.Drawing.Point(14, 1);
            this.grpView.Margin = new System.Windows.Forms.Padding(4);
            this.grpView.Name = "grpView";
            this.grpView.Padding = new System.Windows.Forms.Padding(4);
            this.grpView.Size = new System.Drawing.Size(253, 41);
            this.grpView.TabIndex = 0;
            this.grpView.TabStop = false;
            // 
            // chkDispGridLine
            // 
            this.chkDispGridLine.AutoSize = true;
            this.chkDispGridLine.Location = new System.Drawing.Point(149, 15);
            this.chkDispGridLine.Margin = new System.Windows.Forms.Padding(4);
            this.chkDispGridLine.Name = "chkDispGridLine";
            this.chkDispGridLine.Size = new System.Drawing.Size(86, 19);
            this.chkDispGridLine.TabIndex = 18;
            this.chkDispGridLine.Text = "補助線表示";
            this.chkDispGridLine.UseVisualStyleBackColor = true;
            this.chkDispGridLine.CheckedChanged += new System.EventHandler(this.chkDispGridLine_CheckedChanged);
            // 
            // chkDispLabelLine
            // 
            this.chkDispLabelLine.AutoSize = true;
            this.chkDispLabelLine.Location = new System.Drawing.Point(12, 15);
            this.chkDispLabelLine.Margin = new System.Windows.Forms.Padding(4);
            this.chkDispLabelLine.Name = "chkDispLabelLine";
            this.chkDispLabelLine.Size = new System.Drawing.Size(114, 19);
            this.chkDispLabelLine.TabIndex = 17;
            this.chkDispLabelLine.Text = "ラベル境界線表示";
            this.chkDispLabelLine.UseVisualStyleBackColor = true;
            this.chkDispLabelLine.CheckedChanged += new System.EventHandler(this.chkDispLabelLine_CheckedChanged);
            // 
            // grpPage
            // 
            this.grpPage.BackColor = System.Drawing.Color.Transparent;
            this.grpPage.Controls.Add(this.lblPage);
            this.grpPage.Controls.Add(this.btnNext);
            this.grpPage.Controls.Add(this.btnBack);
            this.grpPage.Controls.Add(this.lblPageMax);
            this.grpPage.Controls.Add(this.btnDispChange);
            this.grpPage.Controls.Add(this.txtPage);
            this.grpPage.Location = new System.Drawing.Point(284, 1);
            this.grpPage.Margin = new System.Windows.Forms.Padding(4);
            this.grpPage.Name = "grpPage";
            this.grpPage.Padding = new System.Windows.Forms.Padding(4);
            this.grpPage.Size = new System.Drawing.Size(365, 42);
            this.grpPage.TabIndex = 1;
            this.grpPage.TabStop = false;
            // 
            // lblPage
            // 
            this.lblPage.AutoSize = true;
            this.lblPage.BackColor = System.Drawing.Color.Transparent;
            this.lblPage.Location = new System.Drawing.Point(104, 18);
            this.lblPage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(35, 15);
            this.lblPage.TabIndex = 1;
            this.lblPage.Text = "ページ";
            // 
            // btnNext
            // 
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnNext.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnNext.Location = new System.Drawing.Point(321, 14);
            this.btnNext.Margin = new System.Windows.Forms.Padding(4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(36, 24);
            this.btnNext.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnNext.TabIndex = 5;
            this.btnNext.Text = ">";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnBack.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnBack.Location = new System.Drawing.Point(285, 14);
            this.btnBack.Margin = new System.Windows.Forms.Padding(4);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(36, 24);
            this.btnBack.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnBack.TabIndex = 4;
            this.btnBack.Text = "<";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // lblPageMax
            // 
            this.lblPageMax.AutoSize = true;
            this.lblPageMax.BackColor = System.Drawing.Color.Transparent;
            this.lblPageMax.Location = new System.Drawing.Point(209, 18);
            this.lblPageMax.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPageMax.Name = "lblPageMax";
            this.lblPageMax.Size = new System.Drawing.Size(57, 15);
            this.lblPageMax.TabIndex = 3;
            this.lblPageMax.Text = "/ 9999999";
            // 
            // btnDispChange
            // 
            this.btnDispChange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDispChange.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnDispChange.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnDispChange.Location = new System.Drawing.Point(7, 12);
            this.btnDispChange.Margin = new System.Windows.Forms.Padding(4);
            this.btnDispChange.Name = "btnDispChange";
            this.btnDispChange.Size = new System.Drawing.Size(84, 25);
            this.btnDispChange.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnDispChange.TabIndex = 0;
            this.btnDispChange.Text = "表示切替";
            this.btnDispChange.UseVisualStyleBackColor = true;
            this.btnDispChange.Click += new System.EventHandler(this.btnDispChange_Click);
            // 
            // txtPage
            // 
            this.txtPage.DataValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtPage.DataValueString = "1";
            this.txtPage.DefaultValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtPage.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPage.Location = new System.Drawing.Point(152, 14);
            this.txtPage.Margin = new System.Windows.Forms.Padding(4);
            this.txtPage.MaxLength = 6;
            this.txtPage.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
            this.txtPage.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtPage.Name = "txtPage";
            this.txtPage.NumberFormat = "##0";
            this.txtPage.Size = new System.Drawing.Size(54, 23);
            this.txtPage.TabIndex = 2;
            this.txtPage.Text = "1";
            this.txtPage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPage.TextChanged += new System.EventHandler(this.txtPage_TextChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.EndColor = System.Drawing.Color.LightCyan;
            this.btnCancel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnCancel.Location = new System.Drawing.Point(766, 46);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 25);
            this.btnCancel.StartColor = System.Drawing.Color.LightCyan;
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "閉じる";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.LightCyan;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.EndColor = System.Drawing.Color.LightCyan;
            this.btnOk.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnOk.Location = new System.Drawing.Point(672, 46);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(88, 25);
            this.btnOk.StartColor = System.Drawing.Color.LightCyan;
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "印刷";
            this.btnOk.UseVisualStyleBackColor = false;
            // 
            // rulerH
            // 
            this.rulerH.Dock = System.Windows.Forms.DockStyle.Top;
            this.rulerH.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.rulerH.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rulerH.Location = new System.Drawing.Point(0, 81);
            this.rulerH.Margin = new System.Windows.Forms.Padding(4);
            this.rulerH.Name = "rulerH";
            this.rulerH.Orientation = DalraNor.SakuraBar.GraphPaper.RPanelRuler.EnumRulerOrientation.Horizontal;
            this.rulerH.Rate = 100;
            this.rulerH.RulerMargin = 20;
            this.rulerH.ScrollValue = new System.Drawing.Point(0, 0);
            this.rulerH.Size = new System.Drawing.Size(1068, 21);
            this.rulerH.TabIndex = 1;
            // 
            // rulerV
            // 
            this.rulerV.Dock = System.Windows.Forms.DockStyle.Left;
            this.rulerV.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.rulerV.Location = new System.Drawing.Point(0, 102);
            this.rulerV.Margin = new System.Windows.Forms.Padding(4);
            this.rulerV.Name = "rulerV";
            this.rulerV.Orientation = DalraNor.SakuraBar.GraphPaper.RPanelRuler.EnumRulerOrientation.Vertical;
            this.rulerV.Rate = 100;
            this.rulerV.RulerMargin = -1;
            this.rulerV.ScrollValue = new System.Drawing.Point(0, 0);
            this.rulerV.Size = new System.Drawing.Size(21, 660);
            this.rulerV.TabIndex = 2;
            // 
            // pnlGraph
            // 
            this.pnlGraph.AutoScroll = true;
            this.pnlGraph.BeginPageNoFooter = 1;
            this.pnlGraph.BeginPageNoHeader = 1;
            this.pnlGraph.BGColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlGraph.DataEndRow = 0;
            this.pnlGraph.DataMaxCount = 0;
            this.pnlGraph.DataStartRow = 1;
            this.pnlGraph.DefaultFontName = "MS UI Gothic";
            this.pnlGraph.DefaultFontSize = 9F;
            this.pnlGraph.DefaultFontStyle = 0;
            this.pnlGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGraph.FieldNameRow = 0;
            this.pnlGraph.FilePath = "";
            this.pnlGraph.FilePreviewMaxColumns = 10;
            this.pnlGraph.FilePreviewMaxRows = 3;
            this.pnlGraph.FooterCenterForeColor = System.Drawing.Color.Black;
            this.pnlGraph.FooterFontCenter = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.pnlGraph.FooterFontLeft = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.pnlGraph.FooterFontRight = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.pnlGraph.FooterHeight = new decimal(new int[] { 0, 0, 0, 0 });
            this.pnlGraph.FooterLeftForeColor = System.Drawing.Color.Black;
            this.pnlGraph.FooterRightForeColor = System.Drawing.Color.Black;
            this.pnlGraph.FooterTextCenter = "";
            this.pnlGraph.FooterTextLeft = "";
            this.pnlGraph.FooterTextRight = "";
            this.pnlGraph.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pnlGraph.GraphKind = DalraNor.SakuraBar.GraphPaper.RObjBase.EnumObjectKind.None;
            this.pnlGraph.HeaderCenterForeColor = System.Drawing.Color.Black;
            this.pnlGraph.HeaderFontCenter = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.pnlGraph.HeaderFontLeft = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.pnlGraph.HeaderFontRight = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.pnlGraph.HeaderLeftForeColor = System.Drawing.Color.Black;
            this.pnlGraph.HeaderRightForeColor = System.Drawing.Color.Black;
            this.pnlGraph.HeaderTextCenter = "";
            this.pnlGraph.HeaderTextLeft = "";
            this.pnlGraph.HeaderTextRight = "";
            this.pnlGraph.HeaderTop = new decimal(new int[] { 0, 0, 0, 0 });
            this.pnlGraph.IsDispPicture = true;
            this.pnlGraph.IsDispTextData = true;
            this.pnlGraph.IsDrawGrid = true;
            this.pnlGraph.IsDrawLabelLine = false;
            this.pnlGraph.IsHiddenDataPrint = false;
            this.pnlGraph.IsLabelLine = false;
            this.pnlGraph.IsSetOnGrid = true;
            this.pnlGraph.IsTextEncodingSJIS = true;
            this.pnlGraph.IsTextEncodingUTF8 = false;
            this.pnlGraph.LabelBetweenH = new decimal(new int[] { 0, 0, 0, 0 });
            this.pnlGraph.LabelBetweenV = new decimal(new int[] { 0, 0, 0, 0 });
            this.pnlGraph.LabelCountH = 1;
            this.pnlGraph.LabelCountV = 1;
            this.pnlGraph.LabelLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.pnlGraph.LabelOffset = 0;
            this.pnlGraph.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pnlGraph.LineWidth = 1;
            this.pnlGraph.Location = new System.Drawing.Point(21, 102);
            this.pnlGraph.LockedAll = false;
            this.pnlGraph.Margin = new System.Windows.Forms.Padding(4);
            this.pnlGraph.MarginLeft = new decimal(new int[] { 10, 0, 0, 0 });
            this.pnlGraph.MarginLineColor = System.Drawing.Color.Black;
            this.pnlGraph.MarginTop = new decimal(new int[] { 10, 0, 0, 0 });
            this.pnlGraph.MMHeight = new decimal(new int[] { 0, 0, 0, 0 });
            this.pnlGraph.MMLeft = new decimal(new int[] { 0, 0, 0, 0 });
            this.pnlGraph.MMTop = new decimal(new int[] { 0, 0, 0, 0 });
            this.pnlGraph.MMWidth = new decimal(new int[] { 0, 0, 0, 0 });
            this.pnlGraph.Mode = DalraNor.SakuraBar.GraphPaper.RGraphPaperPanel.EnumDispMode.Layout;
            this.pnlGraph.Name = "pnlGraph";
            this.pnlGraph.Objects = ((System.Collections.ArrayList)(resources.GetObject("pnlGraph.Objects")));
            this.pnlGraph.PaperHeigth = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.pnlGraph.PaperName = "";
            this.pnlGraph.PaperWidth = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.pnlGraph.PreviewFirstNum = 1;
            this.pnlGraph.PrintDirectionOfMovement = DalraNor.SakuraBar.GraphPaper.RGraphPaperPanel.EnumPrintDirectionOfMovement.Horizontal;
            this.pnlGraph.PrinterDpiH = 0;
            this.pnlGraph.PrinterDpiV = 0;
            this.pnlGraph.PrinterMarginH = new decimal(new int[] { 0, 0, 0, 0 });
            this.pnlGraph.PrinterMarginLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.pnlGraph.PrinterMarginV = new decimal(new int[] { 0, 0, 0, 0 });
            this.pnlGraph.PrinterName = "";
            this.pnlGraph.PrinterRealDpiH = new decimal(new int[] { 0, 0, 0, 0 });
            this.pnlGraph.PrinterRealDpiV = new decimal(new int[] { 0, 0, 0, 0 });
            this.pnlGraph.PrinterTempDpiH = new decimal(new int[] { 0, 0, 0, 0 });
            this.pnlGraph.PrinterTempDpiV = new decimal(new int[] { 0, 0, 0, 0 });
            this.pnlGraph.PrinterTempMarginH = new decimal(new int[] { 0, 0, 0, 0 });
            this.pnlGraph.PrinterTempMarginV = new decimal(new int[] { 0, 0, 0, 0 });
            this.pnlGraph.PrintNumColumn = 0;
            this.pnlGraph.Rate = 100;
            this.pnlGraph.RulerH = this.rulerH;
            this.pnlGraph.RulerV = this.rulerV;
            this.pnlGraph.SetOnGridValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.pnlGraph.SheetName = "";
            this.pnlGraph.Size = new System.Drawing.Size(1047, 660);
            this.pnlGraph.TabIndex = 0;
            this.pnlGraph.UseFooter = false;
            this.pnlGraph.UseHeader = false;
            this.pnlGraph.ChangeVerifyPreview += new DalraNor.SakuraBar.GraphPaper.RGraphPaperPanel.ChangeVerifyPreviewEventHandler(this.pnlGraph_ChangeVerifyPreview);
            // 
            // frmPreview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1068, 762);
            this.Controls.Add(this.pnlGraph);
            this.Controls.Add(this.rulerV);
            this.Controls.Add(this.rulerH);
            this.Controls.Add(this.pnlTopIcon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmPreview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "印刷プレビュー";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPreview_FormClosed);
            this.Shown += new System.EventHandler(this.frmPreview_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPreview_KeyDown);
            this.pnlTopIcon.ResumeLayout(false);
            this.pnlTopIcon.PerformLayout();
            this.grpRate.ResumeLayout(false);
            this.grpRate.PerformLayout();
            this.grpView.ResumeLayout(false);
            this.grpView.PerformLayout();
            this.grpPage.ResumeLayout(false);
            this.grpPage.PerformLayout();
            this.ResumeLayout(false);
        }

        private CustomComponent.RGradientPanel pnlTopIcon;
        private DalraNor.SakuraBar.GraphPaper.RPanelRuler rulerH;
        private DalraNor.SakuraBar.GraphPaper.RPanelRuler rulerV;
        private DalraNor.SakuraBar.GraphPaper.RGraphPaperPanel pnlGraph;
        private CustomComponent.RGradientButton btnCancel;
        private CustomComponent.RGradientButton btnOk;
        private System.Windows.Forms.GroupBox grpPage;
        private CustomComponent.RGradientButton btnNext;
        private CustomComponent.RGradientButton btnBack;
        private System.Windows.Forms.Label lblPageMax;
        private CustomComponent.RNumTextBox txtPage;
        private System.Windows.Forms.GroupBox grpView;
        private System.Windows.Forms.CheckBox chkDispLabelLine;
        private CustomComponent.RGradientButton btnDispChange;
        private System.Windows.Forms.CheckBox chkDispGridLine;
        private CustomComponent.RGradientButton btnPrinter;
        private System.Windows.Forms.TextBox txtPrinter;
        private CustomComponent.RGradientButton btnBarcodeCheck;
        private System.Windows.Forms.Label lblPage;
        private System.Windows.Forms.GroupBox grpRate;
        private System.Windows.Forms.Label lblDispRate;
        private CustomComponent.RNumDropDownLabel ddlRate;
        private System.Windows.Forms.Label lblProcessingMessage;
        private CustomComponent.RGradientButton btnCancelCheck;
    }
}
