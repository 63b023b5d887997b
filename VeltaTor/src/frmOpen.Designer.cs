using CustomComponent;

namespace VeltaTor
{
    partial class frmOpen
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
            btnCancel = new RGradientButton();
            lstName = new System.Windows.Forms.ListBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            btnAll = new RGradientButton();
            btnSearch = new RGradientButton();
            groupBox2 = new System.Windows.Forms.GroupBox();
            btnDelete = new RGradientButton();
            btnRename = new RGradientButton();
            btnCopy = new RGradientButton();
            btnOk = new RGradientButton();
            btnNew = new RGradientButton();
            btnOpenFolder = new RGradientButton();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            //
            // btnCancel
            //
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.EndColor = System.Drawing.Color.LightCyan;
            btnCancel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnCancel.Location = new System.Drawing.Point(467, 372);
            btnCancel.Margin = new System.Windows.Forms.Padding(4);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(88, 25);
            btnCancel.StartColor = System.Drawing.Color.LightCyan;
            btnCancel.TabIndex = 6;
            btnCancel.Text = "閉じる";
            btnCancel.UseVisualStyleBackColor = true;
            //
            // lstName
            //
            lstName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lstName.FormattingEnabled = true;
            lstName.ItemHeight = 15;
            lstName.Location = new System.Drawing.Point(14, 15);
            lstName.Margin = new System.Windows.Forms.Padding(4);
            lstName.Name = "lstName";
            lstName.Size = new System.Drawing.Size(445, 349);
            lstName.TabIndex = 0;
            lstName.DoubleClick += lstName_DoubleClick;
            //
            // groupBox1
            //
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.Controls.Add(btnAll);
            groupBox1.Controls.Add(btnSearch);
            groupBox1.Location = new System.Drawing.Point(467, 8);
            groupBox1.Margin = new System.Windows.Forms.Padding(4);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(4);
            groupBox1.Size = new System.Drawing.Size(93, 92);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            //
            // btnAll
            //
            btnAll.Cursor = System.Windows.Forms.Cursors.Hand;
            btnAll.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
            btnAll.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnAll.Location = new System.Drawing.Point(7, 55);
            btnAll.Margin = new System.Windows.Forms.Padding(4);
            btnAll.Name = "btnAll";
            btnAll.Size = new System.Drawing.Size(79, 25);
            btnAll.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
            btnAll.TabIndex = 1;
            btnAll.Text = "全件表示";
            btnAll.UseVisualStyleBackColor = true;
            btnAll.Click += btnAll_Click;
            //
            // btnSearch
            //
            btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSearch.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
            btnSearch.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnSearch.Location = new System.Drawing.Point(7, 22);
            btnSearch.Margin = new System.Windows.Forms.Padding(4);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(79, 25);
            btnSearch.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
            btnSearch.TabIndex = 0;
            btnSearch.Text = "絞込検索";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += btnSearch_Click;
            //
            // groupBox2
            //
            groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            groupBox2.Controls.Add(btnDelete);
            groupBox2.Controls.Add(btnRename);
            groupBox2.Controls.Add(btnCopy);
            groupBox2.Location = new System.Drawing.Point(467, 108);
            groupBox2.Margin = new System.Windows.Forms.Padding(4);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new System.Windows.Forms.Padding(4);
            groupBox2.Size = new System.Drawing.Size(93, 126);
            groupBox2.TabIndex = 2;
            groupBox2.TabStop = false;
            //
            // btnDelete
            //
            btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDelete.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
            btnDelete.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnDelete.Location = new System.Drawing.Point(7, 88);
            btnDelete.Margin = new System.Windows.Forms.Padding(4);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(79, 25);
            btnDelete.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
            btnDelete.TabIndex = 2;
            btnDelete.Text = "削除";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += btnDelete_Click;
            //
            // btnRename
            //
            btnRename.Cursor = System.Windows.Forms.Cursors.Hand;
            btnRename.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
            btnRename.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnRename.Location = new System.Drawing.Point(7, 22);
            btnRename.Margin = new System.Windows.Forms.Padding(4);
            btnRename.Name = "btnRename";
            btnRename.Size = new System.Drawing.Size(79, 25);
            btnRename.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
            btnRename.TabIndex = 0;
            btnRename.Text = MSG009;
            btnRename.UseVisualStyleBackColor = true;
            btnRename.Click += btnRename_Click;
            //
            // btnCopy
            //
            btnCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCopy.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
            btnCopy.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnCopy.Location = new System.Drawing.Point(7, 55);
            btnCopy.Margin = new System.Windows.Forms.Padding(4);
            btnCopy.Name = "btnCopy";
            btnCopy.Size = new System.Drawing.Size(79, 25);
            btnCopy.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
            btnCopy.TabIndex = 1;
            btnCopy.Text = "複製";
            btnCopy.UseVisualStyleBackColor = true;
            btnCopy.Click += btnCopy_Click;
            //
            // btnOk
            //
            btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            btnOk.EndColor = System.Drawing.Color.LightCyan;
            btnOk.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnOk.Location = new System.Drawing.Point(372, 372);
            btnOk.Margin = new System.Windows.Forms.Padding(4);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(88, 25);
            btnOk.StartColor = System.Drawing.Color.LightCyan;
            btnOk.TabIndex = 5;
            btnOk.Text = "開く";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += btnOk_Click;
            //
            // btnNew
            //
            btnNew.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            btnNew.EndColor = System.Drawing.Color.LightCyan;
            btnNew.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnNew.Location = new System.Drawing.Point(278, 372);
            btnNew.Margin = new System.Windows.Forms.Padding(4);
            btnNew.Name = "btnNew";
            btnNew.Size = new System.Drawing.Size(88, 25);
            btnNew.StartColor = System.Drawing.Color.LightCyan;
            btnNew.TabIndex = 4;
            btnNew.Text = "新規";
            btnNew.UseVisualStyleBackColor = true;
            btnNew.Click += btnNew_Click;
            //
            // btnOpenFolder
            //
            btnOpenFolder.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnOpenFolder.AutoSize = true;
            btnOpenFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            btnOpenFolder.EndColor = System.Drawing.Color.LightCyan;
            btnOpenFolder.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            btnOpenFolder.Location = new System.Drawing.Point(13, 372);
            btnOpenFolder.Margin = new System.Windows.Forms.Padding(4);
            btnOpenFolder.Name = "btnOpenFolder";
            btnOpenFolder.Size = new System.Drawing.Size(132, 25);
            btnOpenFolder.StartColor = System.Drawing.Color.LightCyan;
            btnOpenFolder.TabIndex = 3;
            btnOpenFolder.Text = "保存先フォルダを開く";
            btnOpenFolder.UseVisualStyleBackColor = true;
            btnOpenFolder.Click += btnOpenFolder_Click;
            //
            // frmOpen
            //
            AcceptButton = btnOk;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(568, 410);
            ControlBox = false;
            Controls.Add(btnOpenFolder);
            Controls.Add(btnNew);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(lstName);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmOpen";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = MSG005;
            groupBox1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private RGradientButton btnCancel;
        private System.Windows.Forms.ListBox lstName;
        private System.Windows.Forms.GroupBox groupBox1;
        private RGradientButton btnAll;
        private RGradientButton btnSearch;
        private System.Windows.Forms.GroupBox groupBox2;
        private RGradientButton btnDelete;
        private RGradientButton btnRename;
        private RGradientButton btnCopy;
        private RGradientButton btnOk;
        private RGradientButton btnNew;
        private RGradientButton btnOpenFolder;
    }

}
