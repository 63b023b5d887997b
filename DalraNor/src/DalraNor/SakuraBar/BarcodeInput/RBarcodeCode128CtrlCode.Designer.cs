namespace DalraNor.SakuraBar.BarcodeInput
{
    partial class RBarcodeCode128CtrlCode
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.btnClose = new CustomComponent.RGradientButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnAShift = new CustomComponent.RGradientButton();
            this.btnAUs = new CustomComponent.RGradientButton();
            this.btnARs = new CustomComponent.RGradientButton();
            this.btnAGs = new CustomComponent.RGradientButton();
            this.btnAFs = new CustomComponent.RGradientButton();
            this.btnAEsc = new CustomComponent.RGradientButton();
            this.btnASub = new CustomComponent.RGradientButton();
            this.btnAEm = new CustomComponent.RGradientButton();
            this.btnACan = new CustomComponent.RGradientButton();
            this.btnAEtb = new CustomComponent.RGradientButton();
            this.btnASyn = new CustomComponent.RGradientButton();
            this.btnANak = new CustomComponent.RGradientButton();
            this.btnADc4 = new CustomComponent.RGradientButton();
            this.btnADc3 = new CustomComponent.RGradientButton();
            this.btnADc2 = new CustomComponent.RGradientButton();
            this.btnADc1 = new CustomComponent.RGradientButton();
            this.btnADle = new CustomComponent.RGradientButton();
            this.btnASi = new CustomComponent.RGradientButton();
            this.btnASo = new CustomComponent.RGradientButton();
            this.btnACr = new CustomComponent.RGradientButton();
            this.btnAFf = new CustomComponent.RGradientButton();
            this.btnAVt = new CustomComponent.RGradientButton();
            this.btnALf = new CustomComponent.RGradientButton();
            this.btnAHt = new CustomComponent.RGradientButton();
            this.btnABs = new CustomComponent.RGradientButton();
            this.btnABel = new CustomComponent.RGradientButton();
            this.btnAAck = new CustomComponent.RGradientButton();
            this.btnAEnq = new CustomComponent.RGradientButton();
            this.btnAEot = new CustomComponent.RGradientButton();
            this.btnAEtx = new CustomComponent.RGradientButton();
            this.btnAStx = new CustomComponent.RGradientButton();
            this.btnASoh = new CustomComponent.RGradientButton();
            this.btnANul = new CustomComponent.RGradientButton();
            this.btnAFnc4 = new CustomComponent.RGradientButton();
            this.btnAFnc3 = new CustomComponent.RGradientButton();
            this.btnAFnc2 = new CustomComponent.RGradientButton();
            this.btnAFnc1 = new CustomComponent.RGradientButton();
            this.btnACodeC = new CustomComponent.RGradientButton();
            this.btnACodeB = new CustomComponent.RGradientButton();
            this.btnACodeA = new CustomComponent.RGradientButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnBShift = new CustomComponent.RGradientButton();
            this.btnBDel = new CustomComponent.RGradientButton();
            this.btnBFnc4 = new CustomComponent.RGradientButton();
            this.btnBFnc3 = new CustomComponent.RGradientButton();
            this.btnBFnc2 = new CustomComponent.RGradientButton();
            this.btnBFnc1 = new CustomComponent.RGradientButton();
            this.btnBCodeC = new CustomComponent.RGradientButton();
            this.btnBCodeB = new CustomComponent.RGradientButton();
            this.btnBCodeA = new CustomComponent.RGradientButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnCFnc1 = new CustomComponent.RGradientButton();
            this.btnCCodeA = new CustomComponent.RGradientButton();
            this.btnCCodeC = new CustomComponent.RGradientButton();
            this.btnCCodeB = new CustomComponent.RGradientButton();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnMark3 = new CustomComponent.RGradientButton();
            this.btnMark2 = new CustomComponent.RGradientButton();
            this.btnMark1 = new CustomComponent.RGradientButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnClose.Location = new System.Drawing.Point(255, 419);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 29);
            this.btnClose.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(14, 15);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(329, 396);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnAShift);
            this.tabPage1.Controls.Add(this.btnAUs);
            this.tabPage1.Controls.Add(this.btnARs);
            this.tabPage1.Controls.Add(this.btnAGs);
            this.tabPage1.Controls.Add(this.btnAFs);
            this.tabPage1.Controls.Add(this.btnAEsc);
            this.tabPage1.Controls.Add(this.btnASub);
            this.tabPage1.Controls.Add(this.btnAEm);
            this.tabPage1.Controls.Add(this.btnACan);
            this.tabPage1.Controls.Add(this.btnAEtb);
            this.tabPage1.Controls.Add(this.btnASyn);
            this.tabPage1.Controls.Add(this.btnANak);
            this.tabPage1.Controls.Add(this.btnADc4);
            this.tabPage1.Controls.Add(this.btnADc3);
            this.tabPage1.Controls.Add(this.btnADc2);
            this.tabPage1.Controls.Add(this.btnADc1);
            this.tabPage1.Controls.Add(this.btnADle);
            this.tabPage1.Controls.Add(this.btnASi);
            this.tabPage1.Controls.Add(this.btnASo);
            this.tabPage1.Controls.Add(this.btnACr);
            this.tabPage1.Controls.Add(this.btnAFf);
            this.tabPage1.Controls.Add(this.btnAVt);
            this.tabPage1.Controls.Add(this.btnALf);
            this.tabPage1.Controls.Add(this.btnAHt);
            this.tabPage1.Controls.Add(this.btnABs);
            this.tabPage1.Controls.Add(this.btnABel);
            this.tabPage1.Controls.Add(this.btnAAck);
            this.tabPage1.Controls.Add(this.btnAEnq);
            this.tabPage1.Controls.Add(this.btnAEot);
            this.tabPage1.Controls.Add(this.btnAEtx);
            this.tabPage1.Controls.Add(this.btnAStx);
            this.tabPage1.Controls.Add(this.btnASoh);
            this.tabPage1.Controls.Add(this.btnANul);
            this.tabPage1.Controls.Add(this.btnAFnc4);
            this.tabPage1.Controls.Add(this.btnAFnc3);
            this.tabPage1.Controls.Add(this.btnAFnc2);
            this.tabPage1.Controls.Add(this.btnAFnc1);
            this.tabPage1.Controls.Add(this.btnACodeC);
            this.tabPage1.Controls.Add(this.btnACodeB);
            this.tabPage1.Controls.Add(this.btnACodeA);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage1.Size = new System.Drawing.Size(321, 368);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "CODE A";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnAShift
            // 
            this.btnAShift.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAShift.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAShift.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnAShift.Location = new System.Drawing.Point(6, 338);
            this.btnAShift.Margin = new System.Windows.Forms.Padding(4);
            this.btnAShift.Name = "btnAShift";
            this.btnAShift.Size = new System.Drawing.Size(71, 25);
            this.btnAShift.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAShift.TabIndex = 39;
            this.btnAShift.Tag = "[SHIFT]";
            this.btnAShift.Text = "SHIFT";
            this.btnAShift.UseVisualStyleBackColor = true;
            this.btnAShift.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnAUs
            // 
            this.btnAUs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAUs.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAUs.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnAUs.Location = new System.Drawing.Point(240, 305);
            this.btnAUs.Margin = new System.Windows.Forms.Padding(4);
            this.btnAUs.Name = "btnAUs";
            this.btnAUs.Size = new System.Drawing.Size(71, 25);
            this.btnAUs.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAUs.TabIndex = 38;
            this.btnAUs.Tag = "[US]";
            this.btnAUs.Text = "US";
            this.btnAUs.UseVisualStyleBackColor = true;
            this.btnAUs.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnARs
            // 
            this.btnARs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnARs.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnARs.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnARs.Location = new System.Drawing.Point(162, 305);
            this.btnARs.Margin = new System.Windows.Forms.Padding(4);
            this.btnARs.Name = "btnARs";
            this.btnARs.Size = new System.Drawing.Size(71, 25);
            this.btnARs.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnARs.TabIndex = 37;
            this.btnARs.Tag = "[RS]";
            this.btnARs.Text = "RS";
            this.btnARs.UseVisualStyleBackColor = true;
            this.btnARs.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnAGs
            // 
            this.btnAGs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAGs.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAGs.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnAGs.Location = new System.Drawing.Point(84, 305);
            this.btnAGs.Margin = new System.Windows.Forms.Padding(4);
            this.btnAGs.Name = "btnAGs";
            this.btnAGs.Size = new System.Drawing.Size(71, 25);
            this.btnAGs.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAGs.TabIndex = 36;
            this.btnAGs.Tag = "[GS]";
            this.btnAGs.Text = "GS";
            this.btnAGs.UseVisualStyleBackColor = true;
            this.btnAGs.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnAFs
            // 
            this.btnAFs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAFs.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAFs.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnAFs.Location = new System.Drawing.Point(6, 305);
            this.btnAFs.Margin = new System.Windows.Forms.Padding(4);
            this.btnAFs.Name = "btnAFs";
            this.btnAFs.Size = new System.Drawing.Size(71, 25);
            this.btnAFs.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAFs.TabIndex = 35;
            this.btnAFs.Tag = "[FS]";
            this.btnAFs.Text = "FS";
            this.btnAFs.UseVisualStyleBackColor = true;
            this.btnAFs.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnAEsc
            // 
            this.btnAEsc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAEsc.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAEsc.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnAEsc.Location = new System.Drawing.Point(241, 272);
            this.btnAEsc.Margin = new System.Windows.Forms.Padding(4);
            this.btnAEsc.Name = "btnAEsc";
            this.btnAEsc.Size = new System.Drawing.Size(71, 25);
            this.btnAEsc.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAEsc.TabIndex = 34;
            this.btnAEsc.Tag = "[ESC]";
            this.btnAEsc.Text = "ESC";
            this.btnAEsc.UseVisualStyleBackColor = true;
            this.btnAEsc.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnASub
            // 
            this.btnASub.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnASub.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnASub.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnASub.Location = new System.Drawing.Point(163, 272);
            this.btnASub.Margin = new System.Windows.Forms.Padding(4);
            this.btnASub.Name = "btnASub";
            this.btnASub.Size = new System.Drawing.Size(71, 25);
            this.btnASub.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnASub.TabIndex = 33;
            this.btnASub.Tag = "[SUB]";
            this.btnASub.Text = "SUB";
            this.btnASub.UseVisualStyleBackColor = true;
            this.btnASub.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnAEm
            // 
            this.btnAEm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAEm.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAEm.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnAEm.Location = new System.Drawing.Point(85, 272);
            this.btnAEm.Margin = new System.Windows.Forms.Padding(4);
            this.btnAEm.Name = "btnAEm";
            this.btnAEm.Size = new System.Drawing.Size(71, 25);
            this.btnAEm.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAEm.TabIndex = 32;
            this.btnAEm.Tag = "[EM]";
            this.btnAEm.Text = "EM";
            this.btnAEm.UseVisualStyleBackColor = true;
            this.btnAEm.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnACan
            // 
            this.btnACan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnACan.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnACan.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnACan.Location = new System.Drawing.Point(7, 272);
            this.btnACan.Margin = new System.Windows.Forms.Padding(4);
            this.btnACan.Name = "btnACan";
            this.btnACan.Size = new System.Drawing.Size(71, 25);
            this.btnACan.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnACan.TabIndex = 31;
            this.btnACan.Tag = "[CAN]";
            this.btnACan.Text = "CAN";
            this.btnACan.UseVisualStyleBackColor = true;
            this.btnACan.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnAEtb
            // 
            this.btnAEtb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAEtb.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAEtb.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnAEtb.Location = new System.Drawing.Point(241, 239);
            this.btnAEtb.Margin = new System.Windows.Forms.Padding(4);
            this.btnAEtb.Name = "btnAEtb";
            this.btnAEtb.Size = new System.Drawing.Size(71, 25);
            this.btnAEtb.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAEtb.TabIndex = 30;
            this.btnAEtb.Tag = "[ETB]";
            this.btnAEtb.Text = "ETB";
            this.btnAEtb.UseVisualStyleBackColor = true;
            this.btnAEtb.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnASyn
            // 
            this.btnASyn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnASyn.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnASyn.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnASyn.Location = new System.Drawing.Point(163, 239);
            this.btnASyn.Margin = new System.Windows.Forms.Padding(4);
            this.btnASyn.Name = "btnASyn";
            this.btnASyn.Size = new System.Drawing.Size(71, 25);
            this.btnASyn.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnASyn.TabIndex = 29;
            this.btnASyn.Tag = "[SYN]";
            this.btnASyn.Text = "SYN";
            this.btnASyn.UseVisualStyleBackColor = true;
            this.btnASyn.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnANak
            // 
            this.btnANak.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnANak.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnANak.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnANak.Location = new System.Drawing.Point(85, 239);
            this.btnANak.Margin = new System.Windows.Forms.Padding(4);
            this.btnANak.Name = "btnANak";
            this.btnANak.Size = new System.Drawing.Size(71, 25);
            this.btnANak.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnANak.TabIndex = 28;
            this.btnANak.Tag = "[NAK]";
            this.btnANak.Text = "NAK";
            this.btnANak.UseVisualStyleBackColor = true;
            this.btnANak.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnADc4
            // 
            this.btnADc4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnADc4.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnADc4.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnADc4.Location = new System.Drawing.Point(7, 239);
            this.btnADc4.Margin = new System.Windows.Forms.Padding(4);
            this.btnADc4.Name = "btnADc4";
            this.btnADc4.Size = new System.Drawing.Size(71, 25);
            this.btnADc4.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnADc4.TabIndex = 27;
            this.btnADc4.Tag = "[DC4]";
            this.btnADc4.Text = "DC4";
            this.btnADc4.UseVisualStyleBackColor = true;
            this.btnADc4.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnADc3
            // 
            this.btnADc3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnADc3.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnADc3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnADc3.Location = new System.Drawing.Point(241, 206);
            this.btnADc3.Margin = new System.Windows.Forms.Padding(4);
            this.btnADc3.Name = "btnADc3";
            this.btnADc3.Size = new System.Drawing.Size(71, 25);
            this.btnADc3.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnADc3.TabIndex = 26;
            this.btnADc3.Tag = "[DC3]";
            this.btnADc3.Text = "DC3";
            this.btnADc3.UseVisualStyleBackColor = true;
            this.btnADc3.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnADc2
            // 
            this.btnADc2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnADc2.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnADc2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnADc2.Location = new System.Drawing.Point(163, 206);
            this.btnADc2.Margin = new System.Windows.Forms.Padding(4);
            this.btnADc2.Name = "btnADc2";
            this.btnADc2.Size = new System.Drawing.Size(71, 25);
            this.btnADc2.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnADc2.TabIndex = 25;
            this.btnADc2.Tag = "[DC2]";
            this.btnADc2.Text = "DC2";
            this.btnADc2.UseVisualStyleBackColor = true;
            this.btnADc2.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnADc1
            // 
            this.btnADc1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnADc1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnADc1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnADc1.Location = new System.Drawing.Point(85, 206);
            this.btnADc1.Margin = new System.Windows.Forms.Padding(4);
            this.btnADc1.Name = "btnADc1";
            this.btnADc1.Size = new System.Drawing.Size(71, 25);
            this.btnADc1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnADc1.TabIndex = 24;
            this.btnADc1.Tag = "[DC1]";
            this.btnADc1.Text = "DC1";
            this.btnADc1.UseVisualStyleBackColor = true;
            this.btnADc1.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnADle
            // 
            this.btnADle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnADle.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnADle.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnADle.Location = new System.Drawing.Point(7, 206);
            this.btnADle.Margin = new System.Windows.Forms.Padding(4);
            this.btnADle.Name = "btnADle";
            this.btnADle.Size = new System.Drawing.Size(71, 25);
            this.btnADle.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnADle.TabIndex = 23;
            this.btnADle.Tag = "[DLE]";
            this.btnADle.Text = "DLE";
            this.btnADle.UseVisualStyleBackColor = true;
            this.btnADle.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnASi
            // 
            this.btnASi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnASi.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnASi.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnASi.Location = new System.Drawing.Point(241, 173);
            this.btnASi.Margin = new System.Windows.Forms.Padding(4);
            this.btnASi.Name = "btnASi";
            this.btnASi.Size = new System.Drawing.Size(71, 25);
            this.btnASi.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnASi.TabIndex = 22;
            this.btnASi.Tag = "[SI]";
            this.btnASi.Text = "SI";
            this.btnASi.UseVisualStyleBackColor = true;
            this.btnASi.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnASo
            // 
            this.btnASo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnASo.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnASo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnASo.Location = new System.Drawing.Point(163, 173);
            this.btnASo.Margin = new System.Windows.Forms.Padding(4);
            this.btnASo.Name = "btnASo";
            this.btnASo.Size = new System.Drawing.Size(71, 25);
            this.btnASo.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnASo.TabIndex = 21;
            this.btnASo.Tag = "[SO]";
            this.btnASo.Text = "SO";
            this.btnASo.UseVisualStyleBackColor = true;
            this.btnASo.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnACr
            // 
            this.btnACr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnACr.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnACr.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnACr.Location = new System.Drawing.Point(85, 173);
            this.btnACr.Margin = new System.Windows.Forms.Padding(4);
            this.btnACr.Name = "btnACr";
            this.btnACr.Size = new System.Drawing.Size(71, 25);
            this.btnACr.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnACr.TabIndex = 20;
            this.btnACr.Tag = "[CR]";
            this.btnACr.Text = "CR";
            this.btnACr.UseVisualStyleBackColor = true;
            this.btnACr.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnAFf
            // 
            this.btnAFf.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAFf.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAFf.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnAFf.Location = new System.Drawing.Point(7, 173);
            this.btnAFf.Margin = new System.Windows.Forms.Padding(4);
            this.btnAFf.Name = "btnAFf";
            this.btnAFf.Size = new System.Drawing.Size(71, 25);
            this.btnAFf.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAFf.TabIndex = 19;
            this.btnAFf.Tag = "[FF]";
            this.btnAFf.Text = "FF";
            this.btnAFf.UseVisualStyleBackColor = true;
            this.btnAFf.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnAVt
            // 
            this.btnAVt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAVt.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAVt.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnAVt.Location = new System.Drawing.Point(241, 140);
            this.btnAVt.Margin = new System.Windows.Forms.Padding(4);
            this.btnAVt.Name = "btnAVt";
            this.btnAVt.Size = new System.Drawing.Size(71, 25);
            this.btnAVt.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAVt.TabIndex = 18;
            this.btnAVt.Tag = "[VT]";
            this.btnAVt.Text = "VT";
            this.btnAVt.UseVisualStyleBackColor = true;
            this.btnAVt.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnALf
            // 
            this.btnALf.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnALf.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnALf.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnALf.Location = new System.Drawing.Point(163, 140);
            this.btnALf.Margin = new System.Windows.Forms.Padding(4);
            this.btnALf.Name = "btnALf";
            this.btnALf.Size = new System.Drawing.Size(71, 25);
            this.btnALf.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnALf.TabIndex = 17;
            this.btnALf.Tag = "[LF]";
            this.btnALf.Text = "LF";
            this.btnALf.UseVisualStyleBackColor = true;
            this.btnALf.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnAHt
            // 
            this.btnAHt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAHt.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnAHt.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnAHt.Location = new System.Drawing.Point(85, 140);
            this.btnAHt.Margin = new System.Windows.Forms.Padding(4);
            this.btnAHt.Name = "btnAHt";
            this.btnAHt.Size = new System.Drawing.Size(71, 25);
            this.btnAHt.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnAHt.TabIndex = 16;
            this.btnAHt.Tag = "[HT]";
            this.btnAHt.Text = "HT";
            this.btnAHt.UseVisualStyleBackColor = true;
            this.btnAHt.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnABs
            // 
            this.btnABs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnABs.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnABs.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnABs.Location = new System.Drawing.Point(7, 140);
            this.btnABs.Margin = new System.Windows.Forms.Padding(4);
            this.btnABs.Name = "btnABs";
            this.btnABs.Size = new System.Drawing.Size(71, 25);
            this.btnABs.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnABs.TabIndex = 15;
            this.btnABs.Tag = "[BS]";
            this.btnABs.Text = "BS";
            this.btnABs.UseVisualStyleBackColor = true;
            this.btnABs.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnABel
            // 
            this.btnABel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnABel.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnABel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnABel.Location = new System.Drawing.Point(241, 107);
            this.btnABel.Margin = new System.Windows.Forms.Padding(4);
            this.btnABel.Name = "btnABel";
            this.btnABel.Size = new System.Drawing.Size(71, 25);
            this.btnABel.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnABel.TabIndex = 14;
            this.btnABel.Tag = "[BEL]";
            this.btnABel.Text = "BEL";
            this.btnABel.UseVisualStyleBackColor = true;
            this.btnABel.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnAAck
            // 
            this.btnAAck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAAck.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAAck.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnAAck.Location = new System.Drawing.Point(163, 107);
            this.btnAAck.Margin = new System.Windows.Forms.Padding(4);
            this.btnAAck.Name = "btnAAck";
            this.btnAAck.Size = new System.Drawing.Size(71, 25);
            this.btnAAck.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAAck.TabIndex = 13;
            this.btnAAck.Tag = "[ACK]";
            this.btnAAck.Text = "ACK";
            this.btnAAck.UseVisualStyleBackColor = true;
            this.btnAAck.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnAEnq
            // 
            this.btnAEnq.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAEnq.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAEnq.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnAEnq.Location = new System.Drawing.Point(85, 107);
            this.btnAEnq.Margin = new System.Windows.Forms.Padding(4);
            this.btnAEnq.Name = "btnAEnq";
            this.btnAEnq.Size = new System.Drawing.Size(71, 25);
            this.btnAEnq.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAEnq.TabIndex = 12;
            this.btnAEnq.Tag = "[ENQ]";
            this.btnAEnq.Text = "ENQ";
            this.btnAEnq.UseVisualStyleBackColor = true;
            this.btnAEnq.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnAEot
            // 
            this.btnAEot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAEot.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAEot.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnAEot.Location = new System.Drawing.Point(7, 107);
            this.btnAEot.Margin = new System.Windows.Forms.Padding(4);
            this.btnAEot.Name = "btnAEot";
            this.btnAEot.Size = new System.Drawing.Size(71, 25);
            this.btnAEot.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAEot.TabIndex = 11;
            this.btnAEot.Tag = "[EOT]";
            this.btnAEot.Text = "EOT";
            this.btnAEot.UseVisualStyleBackColor = true;
            this.btnAEot.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnAEtx
            // 
            this.btnAEtx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAEtx.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAEtx.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnAEtx.Location = new System.Drawing.Point(241, 74);
            this.btnAEtx.Margin = new System.Windows.Forms.Padding(4);
            this.btnAEtx.Name = "btnAEtx";
            this.btnAEtx.Size = new System.Drawing.Size(71, 25);
            this.btnAEtx.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAEtx.TabIndex = 10;
            this.btnAEtx.Tag = "[ETX]";
            this.btnAEtx.Text = "ETX";
            this.btnAEtx.UseVisualStyleBackColor = true;
            this.btnAEtx.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnAStx
            // 
            this.btnAStx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAStx.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAStx.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnAStx.Location = new System.Drawing.Point(163, 74);
            this.btnAStx.Margin = new System.Windows.Forms.Padding(4);
            this.btnAStx.Name = "btnAStx";
            this.btnAStx.Size = new System.Drawing.Size(71, 25);
            this.btnAStx.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAStx.TabIndex = 9;
            this.btnAStx.Tag = "[STX]";
            this.btnAStx.Text = "STX";
            this.btnAStx.UseVisualStyleBackColor = true;
            this.btnAStx.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnASoh
            // 
            this.btnASoh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnASoh.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnASoh.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnASoh.Location = new System.Drawing.Point(85, 74);
            this.btnASoh.Margin = new System.Windows.Forms.Padding(4);
            this.btnASoh.Name = "btnASoh";
            this.btnASoh.Size = new System.Drawing.Size(71, 25);
            this.btnASoh.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnASoh.TabIndex = 8;
            this.btnASoh.Tag = "[SOH]";
            this.btnASoh.Text = "SOH";
            this.btnASoh.UseVisualStyleBackColor = true;
            this.btnASoh.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnANul
            // 
            this.btnANul.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnANul.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnANul.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnANul.Location = new System.Drawing.Point(7, 74);
            this.btnANul.Margin = new System.Windows.Forms.Padding(4);
            this.btnANul.Name = "btnANul";
            this.btnANul.Size = new System.Drawing.Size(71, 25);
            this.btnANul.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnANul.TabIndex = 7;
            this.btnANul.Tag = "[NUL]";
            this.btnANul.Text = "NUL";
            this.btnANul.UseVisualStyleBackColor = true;
            this.btnANul.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnAFnc4
            // 
            this.btnAFnc4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAFnc4.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAFnc4.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnAFnc4.Location = new System.Drawing.Point(241, 41);
            this.btnAFnc4.Margin = new System.Windows.Forms.Padding(4);
            this.btnAFnc4.Name = "btnAFnc4";
            this.btnAFnc4.Size = new System.Drawing.Size(71, 25);
            this.btnAFnc4.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAFnc4.TabIndex = 6;
            this.btnAFnc4.Tag = "[FNC4]";
            this.btnAFnc4.Text = "FNC4";
            this.btnAFnc4.UseVisualStyleBackColor = true;
            this.btnAFnc4.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnAFnc3
            // 
            this.btnAFnc3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAFnc3.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAFnc3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnAFnc3.Location = new System.Drawing.Point(163, 41);
            this.btnAFnc3.Margin = new System.Windows.Forms.Padding(4);
            this.btnAFnc3.Name = "btnAFnc3";
            this.btnAFnc3.Size = new System.Drawing.Size(71, 25);
            this.btnAFnc3.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAFnc3.TabIndex = 5;
            this.btnAFnc3.Tag = "[FNC3]";
            this.btnAFnc3.Text = "FNC3";
            this.btnAFnc3.UseVisualStyleBackColor = true;
            this.btnAFnc3.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnAFnc2
            // 
            this.btnAFnc2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAFnc2.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAFnc2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnAFnc2.Location = new System.Drawing.Point(85, 41);
            this.btnAFnc2.Margin = new System.Windows.Forms.Padding(4);
            this.btnAFnc2.Name = "btnAFnc2";
            this.btnAFnc2.Size = new System.Drawing.Size(71, 25);
            this.btnAFnc2.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAFnc2.TabIndex = 4;
            this.btnAFnc2.Tag = "[FNC2]";
            this.btnAFnc2.Text = "FNC2";
            this.btnAFnc2.UseVisualStyleBackColor = true;
            this.btnAFnc2.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnAFnc1
            // 
            this.btnAFnc1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAFnc1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnAFnc1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnAFnc1.Location = new System.Drawing.Point(7, 41);
            this.btnAFnc1.Margin = new System.Windows.Forms.Padding(4);
            this.btnAFnc1.Name = "btnAFnc1";
            this.btnAFnc1.Size = new System.Drawing.Size(71, 25);
            this.btnAFnc1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnAFnc1.TabIndex = 3;
            this.btnAFnc1.Tag = "[FNC1]";
            this.btnAFnc1.Text = "FNC1";
            this.btnAFnc1.UseVisualStyleBackColor = true;
            this.btnAFnc1.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnACodeC
            // 
            this.btnACodeC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnACodeC.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(255)))), ((int)(((byte)(216)))));
            this.btnACodeC.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnACodeC.Location = new System.Drawing.Point(163, 8);
            this.btnACodeC.Margin = new System.Windows.Forms.Padding(4);
            this.btnACodeC.Name = "btnACodeC";
            this.btnACodeC.Size = new System.Drawing.Size(71, 25);
            this.btnACodeC.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(255)))), ((int)(((byte)(216)))));
            this.btnACodeC.TabIndex = 2;
            this.btnACodeC.Tag = "[CODEC]";
            this.btnACodeC.Text = "CODE C";
            this.btnACodeC.UseVisualStyleBackColor = true;
            this.btnACodeC.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnACodeB
            // 
            this.btnACodeB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnACodeB.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(255)))), ((int)(((byte)(216)))));
            this.btnACodeB.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnACodeB.Location = new System.Drawing.Point(85, 8);
            this.btnACodeB.Margin = new System.Windows.Forms.Padding(4);
            this.btnACodeB.Name = "btnACodeB";
            this.btnACodeB.Size = new System.Drawing.Size(71, 25);
            this.btnACodeB.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(255)))), ((int)(((byte)(216)))));
            this.btnACodeB.TabIndex = 1;
            this.btnACodeB.Tag = "[CODEB]";
            this.btnACodeB.Text = "CODE B";
            this.btnACodeB.UseVisualStyleBackColor = true;
            this.btnACodeB.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnACodeA
            // 
            this.btnACodeA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnACodeA.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnACodeA.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnACodeA.Location = new System.Drawing.Point(7, 8);
            this.btnACodeA.Margin = new System.Windows.Forms.Padding(4);
            this.btnACodeA.Name = "btnACodeA";
            this.btnACodeA.Size = new System.Drawing.Size(71, 25);
            this.btnACodeA.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnACodeA.TabIndex = 0;
            this.btnACodeA.Tag = "[CODEA]";
            this.btnACodeA.Text = "CODE A";
            this.btnACodeA.UseVisualStyleBackColor = true;
            this.btnACodeA.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnBShift);
            this.tabPage2.Controls.Add(this.btnBDel);
            this.tabPage2.Controls.Add(this.btnBFnc4);
            this.tabPage2.Controls.Add(this.btnBFnc3);
            this.tabPage2.Controls.Add(this.btnBFnc2);
            this.tabPage2.Controls.Add(this.btnBFnc1);
            this.tabPage2.Controls.Add(this.btnBCodeC);
            this.tabPage2.Controls.Add(this.btnBCodeB);
            this.tabPage2.Controls.Add(this.btnBCodeA);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage2.Size = new System.Drawing.Size(321, 368);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "CODE B";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnBShift
            // 
            this.btnBShift.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBShift.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnBShift.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnBShift.Location = new System.Drawing.Point(85, 74);
            this.btnBShift.Margin = new System.Windows.Forms.Padding(4);
            this.btnBShift.Name = "btnBShift";
            this.btnBShift.Size = new System.Drawing.Size(71, 25);
            this.btnBShift.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnBShift.TabIndex = 8;
            this.btnBShift.Tag = "[SHIFT]";
            this.btnBShift.Text = "SHIFT";
            this.btnBShift.UseVisualStyleBackColor = true;
            this.btnBShift.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnBDel
            // 
            this.btnBDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBDel.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnBDel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnBDel.Location = new System.Drawing.Point(7, 74);
            this.btnBDel.Margin = new System.Windows.Forms.Padding(4);
            this.btnBDel.Name = "btnBDel";
            this.btnBDel.Size = new System.Drawing.Size(71, 25);
            this.btnBDel.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnBDel.TabIndex = 7;
            this.btnBDel.Tag = "[DEL]";
            this.btnBDel.Text = "DEL";
            this.btnBDel.UseVisualStyleBackColor = true;
            this.btnBDel.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnBFnc4
            // 
            this.btnBFnc4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBFnc4.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnBFnc4.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnBFnc4.Location = new System.Drawing.Point(241, 41);
            this.btnBFnc4.Margin = new System.Windows.Forms.Padding(4);
            this.btnBFnc4.Name = "btnBFnc4";
            this.btnBFnc4.Size = new System.Drawing.Size(71, 25);
            this.btnBFnc4.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnBFnc4.TabIndex = 6;
            this.btnBFnc4.Tag = "[FNC4]";
            this.btnBFnc4.Text = "FNC4";
            this.btnBFnc4.UseVisualStyleBackColor = true;
            this.btnBFnc4.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnBFnc3
            // 
            this.btnBFnc3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBFnc3.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnBFnc3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnBFnc3.Location = new System.Drawing.Point(163, 41);
            this.btnBFnc3.Margin = new System.Windows.Forms.Padding(4);
            this.btnBFnc3.Name = "btnBFnc3";
            this.btnBFnc3.Size = new System.Drawing.Size(71, 25);
            this.btnBFnc3.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnBFnc3.TabIndex = 5;
            this.btnBFnc3.Tag = "[FNC3]";
            this.btnBFnc3.Text = "FNC3";
            this.btnBFnc3.UseVisualStyleBackColor = true;
            this.btnBFnc3.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnBFnc2
            // 
            this.btnBFnc2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBFnc2.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnBFnc2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnBFnc2.Location = new System.Drawing.Point(85, 41);
            this.btnBFnc2.Margin = new System.Windows.Forms.Padding(4);
            this.btnBFnc2.Name = "btnBFnc2";
            this.btnBFnc2.Size = new System.Drawing.Size(71, 25);
            this.btnBFnc2.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnBFnc2.TabIndex = 4;
            this.btnBFnc2.Tag = "[FNC2]";
            this.btnBFnc2.Text = "FNC2";
            this.btnBFnc2.UseVisualStyleBackColor = true;
            this.btnBFnc2.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnBFnc1
            // 
            this.btnBFnc1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBFnc1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnBFnc1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnBFnc1.Location = new System.Drawing.Point(7, 41);
            this.btnBFnc1.Margin = new System.Windows.Forms.Padding(4);
            this.btnBFnc1.Name = "btnBFnc1";
            this.btnBFnc1.Size = new System.Drawing.Size(71, 25);
            this.btnBFnc1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnBFnc1.TabIndex = 3;
            this.btnBFnc1.Tag = "[FNC1]";
            this.btnBFnc1.Text = "FNC1";
            this.btnBFnc1.UseVisualStyleBackColor = true;
            this.btnBFnc1.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnBCodeC
            // 
            this.btnBCodeC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBCodeC.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(255)))), ((int)(((byte)(216)))));
            this.btnBCodeC.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnBCodeC.Location = new System.Drawing.Point(163, 8);
            this.btnBCodeC.Margin = new System.Windows.Forms.Padding(4);
            this.btnBCodeC.Name = "btnBCodeC";
            this.btnBCodeC.Size = new System.Drawing.Size(71, 25);
            this.btnBCodeC.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(255)))), ((int)(((byte)(216)))));
            this.btnBCodeC.TabIndex = 2;
            this.btnBCodeC.Tag = "[CODEC]";
            this.btnBCodeC.Text = "CODE C";
            this.btnBCodeC.UseVisualStyleBackColor = true;
            this.btnBCodeC.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnBCodeB
            // 
            this.btnBCodeB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBCodeB.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnBCodeB.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnBCodeB.Location = new System.Drawing.Point(85, 8);
            this.btnBCodeB.Margin = new System.Windows.Forms.Padding(4);
            this.btnBCodeB.Name = "btnBCodeB";
            this.btnBCodeB.Size = new System.Drawing.Size(71, 25);
            this.btnBCodeB.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnBCodeB.TabIndex = 1;
            this.btnBCodeB.Tag = "[CODEB]";
            this.btnBCodeB.Text = "CODE B";
            this.btnBCodeB.UseVisualStyleBackColor = true;
            this.btnBCodeB.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnBCodeA
            // 
            this.btnBCodeA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBCodeA.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(255)))), ((int)(((byte)(216)))));
            this.btnBCodeA.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnBCodeA.Location = new System.Drawing.Point(7, 8);
            this.btnBCodeA.Margin = new System.Windows.Forms.Padding(4);
            this.btnBCodeA.Name = "btnBCodeA";
            this.btnBCodeA.Size = new System.Drawing.Size(71, 25);
            this.btnBCodeA.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(255)))), ((int)(((byte)(216)))));
            this.btnBCodeA.TabIndex = 0;
            this.btnBCodeA.Tag = "[CODEA]";
            this.btnBCodeA.Text = "CODE A";
            this.btnBCodeA.UseVisualStyleBackColor = true;
            this.btnBCodeA.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.btnCFnc1);
            this.tabPage3.Controls.Add(this.btnCCodeA);
            this.tabPage3.Controls.Add(this.btnCCodeC);
            this.tabPage3.Controls.Add(this.btnCCodeB);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(321, 368);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "CODE C";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // btnCFnc1
            // 
            this.btnCFnc1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCFnc1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnCFnc1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnCFnc1.Location = new System.Drawing.Point(7, 41);
            this.btnCFnc1.Margin = new System.Windows.Forms.Padding(4);
            this.btnCFnc1.Name = "btnCFnc1";
            this.btnCFnc1.Size = new System.Drawing.Size(71, 25);
            this.btnCFnc1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.btnCFnc1.TabIndex = 3;
            this.btnCFnc1.Tag = "[FNC1]";
            this.btnCFnc1.Text = "FNC1";
            this.btnCFnc1.UseVisualStyleBackColor = true;
            this.btnCFnc1.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnCCodeA
            // 
            this.btnCCodeA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCCodeA.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(255)))), ((int)(((byte)(216)))));
            this.btnCCodeA.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnCCodeA.Location = new System.Drawing.Point(7, 8);
            this.btnCCodeA.Margin = new System.Windows.Forms.Padding(4);
            this.btnCCodeA.Name = "btnCCodeA";
            this.btnCCodeA.Size = new System.Drawing.Size(71, 25);
            this.btnCCodeA.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(255)))), ((int)(((byte)(216)))));
            this.btnCCodeA.TabIndex = 0;
            this.btnCCodeA.Tag = "[CODEA]";
            this.btnCCodeA.Text = "CODE A";
            this.btnCCodeA.UseVisualStyleBackColor = true;
            this.btnCCodeA.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnCCodeC
            // 
            this.btnCCodeC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCCodeC.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnCCodeC.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnCCodeC.Location = new System.Drawing.Point(163, 8);
            this.btnCCodeC.Margin = new System.Windows.Forms.Padding(4);
            this.btnCCodeC.Name = "btnCCodeC";
            this.btnCCodeC.Size = new System.Drawing.Size(71, 25);
            this.btnCCodeC.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnCCodeC.TabIndex = 2;
            this.btnCCodeC.Tag = "[CODEC]";
            this.btnCCodeC.Text = "CODE C";
            this.btnCCodeC.UseVisualStyleBackColor = true;
            this.btnCCodeC.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnCCodeB
            // 
            this.btnCCodeB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCCodeB.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(255)))), ((int)(((byte)(216)))));
            this.btnCCodeB.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnCCodeB.Location = new System.Drawing.Point(85, 8);
            this.btnCCodeB.Margin = new System.Windows.Forms.Padding(4);
            this.btnCCodeB.Name = "btnCCodeB";
            this.btnCCodeB.Size = new System.Drawing.Size(71, 25);
            this.btnCCodeB.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(255)))), ((int)(((byte)(216)))));
            this.btnCCodeB.TabIndex = 1;
            this.btnCCodeB.Tag = "[CODEB]";
            this.btnCCodeB.Text = "CODE B";
            this.btnCCodeB.UseVisualStyleBackColor = true;
            this.btnCCodeB.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnMark3);
            this.tabPage4.Controls.Add(this.btnMark2);
            this.tabPage4.Controls.Add(this.btnMark1);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage4.Size = new System.Drawing.Size(321, 368);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "その他";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // btnMark3
            // 
            this.btnMark3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMark3.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnMark3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnMark3.Location = new System.Drawing.Point(163, 8);
            this.btnMark3.Margin = new System.Windows.Forms.Padding(4);
            this.btnMark3.Name = "btnMark3";
            this.btnMark3.Size = new System.Drawing.Size(71, 25);
            this.btnMark3.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnMark3.TabIndex = 2;
            this.btnMark3.Tag = "\\\\";
            this.btnMark3.Text = "\\";
            this.btnMark3.UseVisualStyleBackColor = true;
            this.btnMark3.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnMark2
            // 
            this.btnMark2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMark2.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnMark2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnMark2.Location = new System.Drawing.Point(85, 8);
            this.btnMark2.Margin = new System.Windows.Forms.Padding(4);
            this.btnMark2.Name = "btnMark2";
            this.btnMark2.Size = new System.Drawing.Size(71, 25);
            this.btnMark2.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnMark2.TabIndex = 1;
            this.btnMark2.Tag = "\\]";
            this.btnMark2.Text = "]";
            this.btnMark2.UseVisualStyleBackColor = true;
            this.btnMark2.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnMark1
            // 
            this.btnMark1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMark1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnMark1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnMark1.Location = new System.Drawing.Point(7, 8);
            this.btnMark1.Margin = new System.Windows.Forms.Padding(4);
            this.btnMark1.Name = "btnMark1";
            this.btnMark1.Size = new System.Drawing.Size(71, 25);
            this.btnMark1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnMark1.TabIndex = 0;
            this.btnMark1.Tag = "\\[";
            this.btnMark1.Text = "[";
            this.btnMark1.UseVisualStyleBackColor = true;
            this.btnMark1.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // RBarcodeCode128CtrlCode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(357, 461);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RBarcodeCode128CtrlCode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CODE128制御コード";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RBarcodeCode128CtrlCode_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CustomComponent.RGradientButton btnClose;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private CustomComponent.RGradientButton btnACodeA;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private CustomComponent.RGradientButton btnAFnc2;
        private CustomComponent.RGradientButton btnACodeC;
        private CustomComponent.RGradientButton btnACodeB;
        private CustomComponent.RGradientButton btnAVt;
        private CustomComponent.RGradientButton btnALf;
        private CustomComponent.RGradientButton btnAHt;
        private CustomComponent.RGradientButton btnABs;
        private CustomComponent.RGradientButton btnABel;
        private CustomComponent.RGradientButton btnAAck;
        private CustomComponent.RGradientButton btnAEnq;
        private CustomComponent.RGradientButton btnAEot;
        private CustomComponent.RGradientButton btnAEtx;
        private CustomComponent.RGradientButton btnAStx;
        private CustomComponent.RGradientButton btnASoh;
        private CustomComponent.RGradientButton btnANul;
        private CustomComponent.RGradientButton btnAFnc4;
        private CustomComponent.RGradientButton btnAFnc3;
        private CustomComponent.RGradientButton btnAFnc1;
        private CustomComponent.RGradientButton btnAShift;
        private CustomComponent.RGradientButton btnAUs;
        private CustomComponent.RGradientButton btnARs;
        private CustomComponent.RGradientButton btnAGs;
        private CustomComponent.RGradientButton btnAFs;
        private CustomComponent.RGradientButton btnAEsc;
        private CustomComponent.RGradientButton btnASub;
        private CustomComponent.RGradientButton btnAEm;
        private CustomComponent.RGradientButton btnACan;
        private CustomComponent.RGradientButton btnAEtb;
        private CustomComponent.RGradientButton btnASyn;
        private CustomComponent.RGradientButton btnANak;
        private CustomComponent.RGradientButton btnADc4;
        private CustomComponent.RGradientButton btnADc3;
        private CustomComponent.RGradientButton btnADc2;
        private CustomComponent.RGradientButton btnADc1;
        private CustomComponent.RGradientButton btnADle;
        private CustomComponent.RGradientButton btnASi;
        private CustomComponent.RGradientButton btnASo;
        private CustomComponent.RGradientButton btnACr;
        private CustomComponent.RGradientButton btnAFf;
        private CustomComponent.RGradientButton btnBCodeC;
        private CustomComponent.RGradientButton btnBCodeB;
        private CustomComponent.RGradientButton btnBCodeA;
        private CustomComponent.RGradientButton btnBShift;
        private CustomComponent.RGradientButton btnBDel;
        private CustomComponent.RGradientButton btnBFnc4;
        private CustomComponent.RGradientButton btnBFnc3;
        private CustomComponent.RGradientButton btnBFnc2;
        private CustomComponent.RGradientButton btnBFnc1;
        private CustomComponent.RGradientButton btnCCodeA;
        private CustomComponent.RGradientButton btnCCodeC;
        private CustomComponent.RGradientButton btnCCodeB;
        private CustomComponent.RGradientButton btnCFnc1;
        private System.Windows.Forms.TabPage tabPage4;
        private CustomComponent.RGradientButton btnMark3;
        private CustomComponent.RGradientButton btnMark2;
        private CustomComponent.RGradientButton btnMark1;
    }
}
