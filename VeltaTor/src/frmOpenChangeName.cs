/*
 * Modal dialog that renames one layout. The caller sets LayoutDataFilePath (the layout file, .sb8
 * or .sb6) and PrinterDataFolderPath before ShowDialog. OK renames the layout file, keeping its
 * extension, and its printer files (name.prt and name.prt.printerName in the printer folder, when
 * they exist), then leaves the new layout path in LayoutDataFilePath. OK is refused while the name
 * is empty or unchanged, or when a layout of the new name already exists.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace VeltaTor
{
    /// <summary>
    /// 名称変更画面クラス
    /// </summary>
    public class frmOpenChangeName : Form
    {
        private const string MSG001 = "名称変更";
        private const string MSG002 = "同じ名称のファイルが既にあります。";
        private const string ERR001 = "名称変更に失敗しました。";

        private TextBox txtFileName;
        private CustomComponent.RGradientButton btnOk;
        private CustomComponent.RGradientButton btnCancel;

        private string layoutDataFilePath = "";
        /// <summary>
        /// ラベルデータのファイルパス（変更後はその新しいパス）
        /// </summary>
        public string LayoutDataFilePath
        {
            get { return layoutDataFilePath; }
            set
            {
                layoutDataFilePath = value;
                txtFileName.Text = Path.GetFileNameWithoutExtension(value);
            }
        }

        /// <summary>
        /// プリンターデータ保存先
        /// </summary>
        public string PrinterDataFolderPath { get; set; } = "";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmOpenChangeName()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string oldName = Path.GetFileNameWithoutExtension(layoutDataFilePath);
            string newName = txtFileName.Text.Trim();
            if (newName.Length <= 0 || newName == oldName)
            {
                return;
            }
            string newPath = Path.Combine(Path.GetDirectoryName(layoutDataFilePath), newName + Path.GetExtension(layoutDataFilePath));
            if (File.Exists(newPath))
            {
                MessageBox.Show(MSG002, MSG001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                File.Move(layoutDataFilePath, newPath);
                foreach (string ext in new string[] { ".prt", ".prt.printerName" })
                {
                    string printerFile = Path.Combine(PrinterDataFolderPath, oldName + ext);
                    if (File.Exists(printerFile))
                    {
                        File.Move(printerFile, Path.Combine(PrinterDataFolderPath, newName + ext));
                    }
                }
            }
            catch
            {
                MessageBox.Show(ERR001, MSG001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            layoutDataFilePath = newPath;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            txtFileName = new TextBox { ImeMode = ImeMode.Hiragana, Location = new Point(14, 30), MaxLength = 256, Size = new Size(540, 23) };
            btnOk = new CustomComponent.RGradientButton { Location = new Point(372, 63), Size = new Size(88, 25), StartColor = Color.LightCyan, EndColor = Color.LightCyan, Text = "変更" };
            btnCancel = new CustomComponent.RGradientButton { DialogResult = DialogResult.Cancel, Location = new Point(467, 63), Size = new Size(88, 25), StartColor = Color.LightCyan, EndColor = Color.LightCyan, Text = "キャンセル" };
            btnOk.Click += btnOk_Click;
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(568, 101);
            Controls.AddRange(new Control[] { new Label { AutoSize = true, Location = new Point(14, 11), Text = "新しい名称を入力してください。" }, txtFileName, btnOk, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "名称変更";
        }
    }
}
