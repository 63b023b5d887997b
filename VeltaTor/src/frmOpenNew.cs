/*
 * Modal dialog that asks for the name of a new layout. The caller sets LayoutDataFolderPath,
 * PrinterDataFolderPath, DataFileExt and ShowOpenDataFolderButton before ShowDialog, and after OK
 * reads the name without folder or extension from GetFilePath. OK is refused while the name is
 * empty or a layout file of that name (plus DataFileExt) already exists in the layout folder. The
 * optional folder button shows the two save folders through frmOpenSaveFolder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace VeltaTor
{
    /// <summary>
    /// 新規作成画面クラス
    /// </summary>
    public class frmOpenNew : Form
    {
        private const string MSG001 = "新規作成";
        private const string MSG002 = "同じ名称のファイルが既にあります。";

        private TextBox txtFileName;
        private CustomComponent.RGradientButton btnOpenFolder;
        private CustomComponent.RGradientButton btnOk;
        private CustomComponent.RGradientButton btnCancel;

        /// <summary>
        /// ラベルデータ保存先
        /// </summary>
        public string LayoutDataFolderPath { get; set; } = "";

        /// <summary>
        /// プリンターデータ保存先
        /// </summary>
        public string PrinterDataFolderPath { get; set; } = "";

        /// <summary>
        /// ラベルデータの拡張子（"."付き）
        /// </summary>
        public string DataFileExt { get; set; } = "";

        /// <summary>
        /// 保存先フォルダボタンの表示
        /// </summary>
        public bool ShowOpenDataFolderButton
        {
            get { return btnOpenFolder.Visible; }
            set { btnOpenFolder.Visible = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmOpenNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 入力された名称（フォルダ、拡張子なし）
        /// </summary>
        public string GetFilePath()
        {
            return txtFileName.Text.Trim();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // DialogResult.None keeps the dialog open.
            if (GetFilePath().Length <= 0)
            {
                DialogResult = DialogResult.None;
                return;
            }
            if (File.Exists(Path.Combine(LayoutDataFolderPath, GetFilePath() + DataFileExt)))
            {
                MessageBox.Show(MSG002, MSG001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.None;
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            using (frmOpenSaveFolder form = new frmOpenSaveFolder())
            {
                form.LayoutDataFolderPath = LayoutDataFolderPath;
                form.PrinterDataFolderPath = PrinterDataFolderPath;
                form.ShowDialog(this);
            }
        }

        private void InitializeComponent()
        {
            txtFileName = new TextBox { ImeMode = ImeMode.Hiragana, Location = new Point(14, 30), MaxLength = 256, Size = new Size(540, 23) };
            btnOpenFolder = new CustomComponent.RGradientButton { Location = new Point(14, 63), Size = new Size(120, 25), StartColor = Color.LightCyan, EndColor = Color.LightCyan, Text = "保存先フォルダ" };
            btnOk = new CustomComponent.RGradientButton { Location = new Point(372, 63), Size = new Size(88, 25), StartColor = Color.LightCyan, EndColor = Color.LightCyan, Text = "作成" };
            btnCancel = new CustomComponent.RGradientButton { DialogResult = DialogResult.Cancel, Location = new Point(467, 63), Size = new Size(88, 25), StartColor = Color.LightCyan, EndColor = Color.LightCyan, Text = "キャンセル" };
            btnOk.Click += btnOk_Click;
            btnOpenFolder.Click += btnOpenFolder_Click;
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(568, 101);
            Controls.AddRange(new Control[] { new Label { AutoSize = true, Location = new Point(14, 11), Text = "新しいラベルの名称を入力してください。" }, txtFileName, btnOpenFolder, btnOk, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "新規作成";
        }
    }
}
